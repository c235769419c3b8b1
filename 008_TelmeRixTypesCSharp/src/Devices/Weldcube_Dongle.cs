/*
 * Wraps one client endpoint reached through a Steuerungseinheit_MCU and turns remote calls into
 * typed C# methods. Each message method reads the MCU's Connection and packs its arguments into an
 * F# list. It then calls ClientFunctionCallTaskAsync with a fixed function number, the stored
 * source and target client ids, an optional timeout and an optional cancellation token. Tag reads
 * and writes go through GetClientTagTaskAsync and SetClientTagTaskAsync instead. Every operation
 * has an async form that returns the connection's task and a blocking form that waits on that same
 * task. The class never changes its own fields after construction, so its methods need no
 * particular call order.
 */
namespace TelmeRixTypesCSharp.Devices 
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenroTra;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Control;

    /// <summary>
    /// Holds the MCU and a pair of client ids. Every remote call made through this object is
    /// addressed from sourceClientId to targetClientId. It travels over whatever the MCU's
    /// Connection property returns at the moment of that call.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class Weldcube_Dongle :
        IDisposable 
    {




        /// <summary>
        /// The MCU whose Connection carries every call. It is read afresh on each call rather than
        /// cached, so if the MCU's Connection changes, the next call uses the new one.
        /// </summary>
        internal Steuerungseinheit_MCU controlUnit;
        /// <summary>
        /// Sent as the destination id in every function and tag call, always right after
        /// sourceClientId in the argument list.
        /// </summary>
        internal int targetClientId;
        /// <summary>
        /// Sent as the originating id in every call, passed to the connection before
        /// targetClientId.
        /// </summary>
        internal int sourceClientId;

        /// <summary>
        /// Parameters come target first, then source, the reverse of the order used when calling
        /// the connection. Both are plain ints, so swapping them at a call site would compile and
        /// silently address messages the other way. Nothing is checked here, so a null mcu only
        /// shows up as a NullReferenceException on the first call.
        /// </summary>
        public Weldcube_Dongle(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            controlUnit = mcu;
            targetClientId = clientIdTarget;
            sourceClientId = clientIdSource;
        }

        /// <summary>
        /// Returns the same MCU instance that was handed to the constructor.
        /// </summary>
        public Steuerungseinheit_MCU mcu
        {
              get
  {
    return controlUnit;
  }
         
        }
        /// <summary>
        /// Reads Connection through controlUnit on each access, the same object that every call
        /// method below uses.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection
        {
              get
  {
    Steuerungseinheit_MCU unit = controlUnit;
    return unit.Connection;
  }
         
        }
        /// <summary>
        /// Read-only view of the originating id, which was the constructor's last argument. There
        /// is no setter, so an instance's routing stays as constructed.
        /// </summary>
        public int clientIdSource
        {
              get
  {
    return sourceClientId;
  }
         
        }
        /// <summary>
        /// Read-only view of the destination id, which was the constructor's second argument.
        /// </summary>
        public int clientIdTarget
        {
              get
  {
    return targetClientId;
  }
         
        }

        #region message functions
        /// <summary>
        /// Calls function 14 with the byte array as the only list element and returns the
        /// connection's task unawaited, so exceptions and cancellation surface when the caller
        /// awaits it. The timeout slot is null, which F# treats as None for an option. The token is
        /// always wrapped in Some, even when the caller passes CancellationToken.None.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
            // The pattern here is copying the field to a local, then casting Connection to the
            // interface and calling it. Every method below repeats it, so a change to how calls
            // reach the connection must be made in each method.
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)14
                            , ListModule.OfSeq(new object[]{
                              echoString
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking echo with both timeout and token set to None, so it cannot be cancelled from
        /// here. GetAwaiter().GetResult() rethrows the task's own exception rather than an
        /// AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)14
                            , ListModule.OfSeq(new object[]{
                              echoString
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same call as the first echoAsync but with the timeout wrapped in Some. No range check
        /// happens here, so zero or negative values reach the connection unchanged, and their unit
        /// and meaning are decided there.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)14
                            , ListModule.OfSeq(new object[]{
                              echoString
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocks with .Result, so a failure or cancellation arrives wrapped in an
        /// AggregateException, unlike the untimed echo. Callers moving between echo overloads have
        /// to catch different exception types.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)14
                            , ListModule.OfSeq(new object[]{
                              echoString
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Result;
        }
        /// <summary>
        /// Issues the same function 14 call with the same arguments as echoAsync, but asks the
        /// connection for a string through the generic type argument. How the reply becomes text is
        /// left to ClientFunctionCallTaskAsync.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)14
                            , ListModule.OfSeq(new object[]{
                              echoString
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Text echo without timeout or token. It waits with .Result, so errors come as
        /// AggregateException, whereas the byte form of this overload uses
        /// GetAwaiter().GetResult().
        /// </summary>
        public string echo_AsText(byte[] echoString) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)14
                            , ListModule.OfSeq(new object[]{
                              echoString
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).Result;
        }
        /// <summary>
        /// Timed, cancellable text echo: Some(timeout) and Some(cancel) are both passed. It is
        /// otherwise identical to the first echo_AsTextAsync.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)14
                            , ListModule.OfSeq(new object[]{
                              echoString
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking timed text echo. The token slot is None, so only the timeout is handed to the
        /// connection, and the wait uses .Result.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)14
                            , ListModule.OfSeq(new object[]{
                              echoString
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Result;
        }
        /// <summary>
        /// Calls function 4 with id as the only list element and hands back the connection's task
        /// for the reply bytes. Like every async method here, it only starts the call and does not
        /// await it.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)4
                            , ListModule.OfSeq(new object[]{
                              id
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking identifier call without timeout or token, unwrapping failures with
        /// GetAwaiter().GetResult().
        /// </summary>
        public byte[] identifier(byte[] id) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)4
                            , ListModule.OfSeq(new object[]{
                              id
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Adds Some(timeout) to the identifierAsync call, so the connection receives the timeout
        /// and the caller's token together.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)4
                            , ListModule.OfSeq(new object[]{
                              id
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking timed identifier call with no token. Failures arrive as AggregateException
        /// because the wait uses .Result.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)4
                            , ListModule.OfSeq(new object[]{
                              id
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Result;
        }
        /// <summary>
        /// Function 4 with a string result type. The arguments match identifierAsync exactly; only
        /// the requested reply type differs.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)4
                            , ListModule.OfSeq(new object[]{
                              id
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking text identifier call with neither timeout nor token, waited with .Result.
        /// </summary>
        public string identifier_AsText(byte[] id) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)4
                            , ListModule.OfSeq(new object[]{
                              id
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).Result;
        }
        /// <summary>
        /// Timed and cancellable text form of the identifier call, with both options wrapped in
        /// Some.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)4
                            , ListModule.OfSeq(new object[]{
                              id
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking timed text identifier call. The token is None and the wait uses .Result.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)4
                            , ListModule.OfSeq(new object[]{
                              id
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Result;
        }
        /// <summary>
        /// Calls function 5 with an empty argument list built from an empty object array. The reply
        /// type is F# Unit, so the task only signals completion or failure.
        /// </summary>
        public Task<Unit> keepAliveAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)5
                            , ListModule.OfSeq(new object[]{
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocks until function 5 completes, with no timeout or token. GetAwaiter().GetResult()
        /// lets a failure propagate with its original exception type.
        /// </summary>
        public void keepAlive() {
            Steuerungseinheit_MCU unit = controlUnit;
            ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)5
                            , ListModule.OfSeq(new object[]{
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Timed, cancellable keepAlive; only the added timeout option differs from the
        /// single-token overload.
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)5
                            , ListModule.OfSeq(new object[]{
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Waits with Task.Wait(), which, like .Result, wraps a failure or cancellation in an
        /// AggregateException. The untimed keepAlive does not wrap it.
        /// </summary>
        public void keepAlive(int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)5
                            , ListModule.OfSeq(new object[]{
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Wait();
        }
        /// <summary>
        /// Calls function 15 with two list elements in fixed order, notifyNumber then arg2.
        /// notifyNumber is boxed as a uint, so the object keeps that runtime type rather than int.
        /// Reordering the object array would change what each position carries to the remote side.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)15
                            , ListModule.OfSeq(new object[]{
                              notifyNumber,
                              arg2
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking notify without timeout or token. Errors propagate unwrapped through
        /// GetAwaiter().GetResult().
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2) {
            Steuerungseinheit_MCU unit = controlUnit;
            ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)15
                            , ListModule.OfSeq(new object[]{
                              notifyNumber,
                              arg2
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same two-element notify call, with Some(timeout) and Some(cancel) both set.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)15
                            , ListModule.OfSeq(new object[]{
                              notifyNumber,
                              arg2
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking timed notify waited with Wait(), so exceptions come wrapped in
        /// AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)15
                            , ListModule.OfSeq(new object[]{
                              notifyNumber,
                              arg2
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Wait();
        }
        /// <summary>
        /// Calls function 99 with routeInfo as its only argument and returns the reply bytes
        /// through an unawaited task.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)99
                            , ListModule.OfSeq(new object[]{
                              routeInfo
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking route call without timeout or token, using GetAwaiter().GetResult() so
        /// exceptions keep their own type.
        /// </summary>
        public byte[] route(byte[] routeInfo) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)99
                            , ListModule.OfSeq(new object[]{
                              routeInfo
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Route call carrying both Some(timeout) and Some(cancel).
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)99
                            , ListModule.OfSeq(new object[]{
                              routeInfo
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking timed route call. .Result wraps any failure in AggregateException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<byte[]>(
                            (int)99
                            , ListModule.OfSeq(new object[]{
                              routeInfo
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Result;
        }
        /// <summary>
        /// Function 99 with a string reply type. The request sent is identical to routeAsync.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)99
                            , ListModule.OfSeq(new object[]{
                              routeInfo
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking text route call with neither option set, waited with .Result.
        /// </summary>
        public string route_AsText(byte[] routeInfo) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)99
                            , ListModule.OfSeq(new object[]{
                              routeInfo
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).Result;
        }
        /// <summary>
        /// Timed and cancellable text route call.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)99
                            , ListModule.OfSeq(new object[]{
                              routeInfo
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking timed text route call with the token slot left as None.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<string>(
                            (int)99
                            , ListModule.OfSeq(new object[]{
                              routeInfo
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Result;
        }
        /// <summary>
        /// Calls function 7 with deviceDetails as its only argument. The Unit reply means the task
        /// carries only success or failure, no data.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)7
                            , ListModule.OfSeq(new object[]{
                              deviceDetails
                            })


                            , sourceClientId, targetClientId
                            , null
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking setDeviceDetails without timeout or token. GetAwaiter().GetResult() rethrows
        /// the original exception.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails) {
            Steuerungseinheit_MCU unit = controlUnit;
            ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)7
                            , ListModule.OfSeq(new object[]{
                              deviceDetails
                            })


                            , sourceClientId, targetClientId
                            , null
                            , null
                    ).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Timed, cancellable setDeviceDetails, both options wrapped in Some.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)7
                            , ListModule.OfSeq(new object[]{
                              deviceDetails
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking timed setDeviceDetails. Wait() wraps failures in AggregateException.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout) {
            Steuerungseinheit_MCU unit = controlUnit;
            ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .ClientFunctionCallTaskAsync<Unit >(
                            (int)7
                            , ListModule.OfSeq(new object[]{
                              deviceDetails
                            })


                            , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout)
                            , null
                    ).Wait();
        }
        #endregion
        #region tag operations
        /// <summary>
        /// Tag writes go through SetClientTagTaskAsync rather than a numbered function call.
        /// tagNumber is cast from uint to int, and in an unchecked context, C#'s default, large
        /// values wrap: 2147483648 becomes -2147483648 and 4294967295 becomes -1. The returned task
        /// carries the connection's Result wrapper untouched.
        /// </summary>
        public Task<Result<Unit >> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .SetClientTagTaskAsync(
                            (int)tagNumber
                            , value
                         , sourceClientId, targetClientId
                            , null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// This overload blocks with .Result and reads Value from the Result the connection
        /// returns; a faulted or cancelled task reaches the caller as an AggregateException. Use
        /// setTagAsync when the Result itself is needed.
        /// </summary>
        public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel) {
            // Unlike the blocking message methods, this overload takes the caller's token and
            // forwards it as Some to the connection. The discard assignment is needed because a
            // bare property read is not a valid C# statement.
            Steuerungseinheit_MCU unit = controlUnit;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .SetClientTagTaskAsync(
                            (int)tagNumber
                            , value
                         , sourceClientId, targetClientId
                            , null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    ).Result.Value;
        }

        /// <summary>
        /// Same tag write as setTagAsync, with the timeout wrapped in Some. The uint-to-int
        /// narrowing of tagNumber applies here too.
        /// </summary>
        public Task<Result<Unit >> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .SetClientTagTaskAsync(
                            (int)tagNumber
                            , value
                         , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Blocking timed tag write: it waits with .Result, reads Value from the returned Result
        /// and discards it. A faulted or cancelled task surfaces as AggregateException before Value
        /// is reached.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .SetClientTagTaskAsync(
                            (int)tagNumber
                            , value
                         , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    ).Result.Value;
        }

        /// <summary>
        /// Reads a tag through GetClientTagTaskAsync and returns the connection's
        /// Result&lt;float&gt; unchanged, leaving any inspection to the caller. tagNumber is
        /// narrowed to int as in the setters.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .GetClientTagTaskAsync(
                            (int)tagNumber 
                         , sourceClientId, targetClientId
                            , null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocks with .Result and returns Value of the Result as the float. What reading Value
        /// does for an unsuccessful Result is up to the Result type, so use getTagAsync when the
        /// Result itself must be examined.
        /// </summary>
        public float getTag(uint tagNumber, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .GetClientTagTaskAsync(
                            (int)tagNumber 
                         , sourceClientId, targetClientId
                            , null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    ).Result.Value;
        }
        /// <summary>
        /// Timed, cancellable tag read that returns the connection's Result unchanged.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .GetClientTagTaskAsync(
                            (int)tagNumber 
                         , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    );
        }
        /// <summary>
        /// Blocking timed tag read. A faulted or cancelled task surfaces as AggregateException from
        /// .Result before Value is read.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU unit = controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.Connection)
                        .GetClientTagTaskAsync(
                            (int)tagNumber 
                         , sourceClientId, targetClientId
                            , FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)
                    ).Result.Value;
        }

        #endregion


        /// <summary>
        /// Explicit IDisposable implementation, reachable only through an IDisposable reference
        /// such as a using statement. The body is empty, so disposing releases nothing, controlUnit
        /// and its connection stay as they were, and the object keeps working afterwards.
        /// </summary>
        void IDisposable.Dispose() {
        }
    }

}
