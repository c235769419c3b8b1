/*
 * Exposes remote functions of one device as typed C# methods. Each call reads the connection from
 * the held MCU object, packs its arguments into an F# list and sends them as a numbered client
 * function call addressed from the source client id to the target client id. Most operations come
 * in four shapes: asynchronous or blocking, each with or without a timeout. The _AsText variants
 * send the same function number and argument but ask the connection for a string reply instead of
 * bytes. Tag reads and writes use the connection's dedicated tag calls and return Result values.
 * The class never changes its own fields after construction, and no method needs another to run
 * first.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using ZenroTra;
using System.Threading.Tasks;
using System.Threading;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Holds no connection of its own; everything goes through the MCU passed in, so several
    /// instances with different client id pairs can share one MCU. Serializable covers the whole
    /// object, including the MCU reference.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    [Serializable]
    public class MPPIO_IMD : IDisposable
    {
        /// <summary>
        /// Its cnn is read afresh on every call. It is never null-checked, so a null MCU fails only
        /// with a NullReferenceException on the first call or on reading connection, not at
        /// construction.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Passed as the second of the two ids in every function and tag call.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Passed as the first of the two ids in every function and tag call, ahead of the target
        /// id.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// Only stores its arguments and talks to no device, so construction cannot fail because of
        /// the connection's state.
        /// </summary>
        public MPPIO_IMD(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu
        {
            get
            {
                return this._mcu;
            }
        }
        /// <summary>
        /// Looked up through the MCU on each access rather than cached here, so it reflects
        /// whatever cnn the MCU exposes at that moment.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection
        {
            get
            {
                Steuerungseinheit_MCU cs = this._mcu;
                return cs.cnn;
            }
        }

        public int clientIdSource
        {
            get
            {
                return this._clientIdSource;
            }
        }

        public int clientIdTarget
        {
            get
            {
                return this._clientIdTarget;
            }
        }

        /// <summary>
        /// Sends function number 14 with the byte array as its only argument. A null FSharpOption
        /// is F# None, so this overload supplies no timeout. The token is wrapped in Some so that
        /// cancelling it reaches the connection.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            // Consing onto Empty builds the one-element list [echoString]; the list order is the
            // argument order the connection sends.
            FSharpList<object> fSharpList = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(14, fSharpList, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }


        /// <summary>
        /// Blocks the calling thread until the reply arrives. Both options are None, so neither a
        /// timeout nor a token from this method bounds the wait. GetAwaiter().GetResult() rethrows
        /// the task's exception directly rather than wrapping it in an AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(14, fSharpList, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Same request as the two-argument echoAsync, with the timeout wrapped in Some; the
        /// connection decides its unit and what happens when it expires.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(14, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Uses .Result instead of GetAwaiter().GetResult(), so a failure arrives as an
        /// AggregateException whose InnerException holds the real error, unlike echo(byte[]).
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(14, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }

        /// <summary>
        /// Same function number and argument as echoAsync; only the type argument changes to
        /// string, so turning the reply into text is left to ClientFunctionCallTaskAsync.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(14, fSharpList, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocks with .Result even though it has no timeout, so failures come wrapped in
        /// AggregateException, unlike the byte[] echo without timeout.
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(14, fSharpList, this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text reply plus a timeout; identical to echo_AsTextAsync apart from the Some timeout.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(14, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocking text echo bounded only by the timeout, since the cancellation option is None.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(14, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }

        /// <summary>
        /// Sends function number 4 with id as the only argument and asks for a byte[] reply. Apart
        /// from the function number, it is built the same way as echoAsync, including the
        /// source-then-target id order.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(4, fSharpList, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocks without timeout or cancellation; GetAwaiter().GetResult() surfaces the unwrapped
        /// exception.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(4, fSharpList, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(4, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// .Result here wraps failures in AggregateException, whereas identifier(byte[]) rethrows
        /// them unwrapped.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(4, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }

        /// <summary>
        /// Same request as identifierAsync, with the reply requested as string.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(4, fSharpList, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocking text variant without timeout; it uses .Result, so callers see
        /// AggregateException on failure.
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(4, fSharpList, this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(4, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public string identifier_AsText(byte[] id, int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(4, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }

        /// <summary>
        /// Function number 5 takes no arguments, so the empty list is sent. The Unit result carries
        /// no data, and completing without a fault is the only success signal.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> empty = FSharpList<object>.Empty;
            return cnn.ClientFunctionCallTaskAsync<Unit>(5, empty, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Result discarded; GetAwaiter().GetResult() is used only to block and to rethrow any
        /// failure unwrapped.
        /// </summary>
        public void keepAlive()
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> empty = FSharpList<object>.Empty;
            cnn.ClientFunctionCallTaskAsync<Unit>(5, empty, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> empty = FSharpList<object>.Empty;
            return cnn.ClientFunctionCallTaskAsync<Unit>(5, empty, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Wait() blocks like GetResult, but a failure is thrown as an AggregateException.
        /// </summary>
        public void keepAlive(int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> empty = FSharpList<object>.Empty;
            cnn.ClientFunctionCallTaskAsync<Unit>(5, empty, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Wait();
        }


        /// <summary>
        /// Sends function number 15 with two arguments. The nested Cons builds [notifyNumber;
        /// arg2], so the number always comes before the byte array, and swapping the Cons calls
        /// would swap the positions the receiver sees. notifyNumber is boxed as a uint here, not
        /// cast to int as the tag methods do.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
            return cnn.ClientFunctionCallTaskAsync<Unit>(15, fSharpList, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocks without timeout or cancellation; the Unit reply is dropped and only a failure is
        /// reported, by rethrowing.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
            cnn.ClientFunctionCallTaskAsync<Unit>(15, fSharpList, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
            return cnn.ClientFunctionCallTaskAsync<Unit>(15, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Timeout-bounded blocking notify; Wait() reports failure as AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
            cnn.ClientFunctionCallTaskAsync<Unit>(15, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Wait();
        }


        /// <summary>
        /// Sends function number 99 with routeInfo as the only argument and asks for a byte[]
        /// reply.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(99, fSharpList, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocks with GetAwaiter().GetResult(), so errors are rethrown unwrapped; neither a
        /// timeout nor cancellation is supplied.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(99, fSharpList, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(99, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Timeout-bounded blocking route; .Result wraps failures in AggregateException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<byte[]>(99, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }

        /// <summary>
        /// Same request as routeAsync, with the reply requested as string.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(99, fSharpList, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocking text route without timeout; it uses .Result, so failures arrive wrapped.
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(99, fSharpList, this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(99, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public string route_AsText(byte[] routeInfo, int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<string>(99, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }

        /// <summary>
        /// Sends function number 7 with deviceDetails as its only argument. The reply is Unit, so
        /// success shows only as the task completing without a fault.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<Unit>(7, fSharpList, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocks until the call finishes; GetAwaiter().GetResult() rethrows failures unwrapped.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
            cnn.ClientFunctionCallTaskAsync<Unit>(7, fSharpList, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
            return cnn.ClientFunctionCallTaskAsync<Unit>(7, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Timeout-bounded blocking variant; Wait() throws AggregateException on failure.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            FSharpList<object> fSharpList = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
            cnn.ClientFunctionCallTaskAsync<Unit>(7, fSharpList, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), null).Wait();
        }

        /// <summary>
        /// Uses SetClientTagTaskAsync instead of a numbered function call and returns the Result
        /// unopened, so the caller decides how to handle a failed write.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            // Explicit uint-to-int cast, unchecked in the default context: tag numbers up to
            // 2147483647 pass unchanged, 2147483648 becomes -2147483648, and 4294967295 becomes
            // -1.
            int tagNumber2 = (int)tagNumber;
            return cnn.SetClientTagTaskAsync(tagNumber2, value, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Unlike the other blocking calls, this overload still takes a cancellation token. It does
        /// not return the Result; it reads the Result's Value as getTag does, so a failed write
        /// surfaces as the Result type decides. Task exceptions arrive wrapped by .Result.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            int tagNumber2 = (int)tagNumber;
            _ = cnn.SetClientTagTaskAsync(tagNumber2, value, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel)).Result.Value;
        }

        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            int tagNumber2 = (int)tagNumber;
            return cnn.SetClientTagTaskAsync(tagNumber2, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Same as the setTag above but with the timeout wrapped in Some, so the wait is bounded by
        /// both the timeout and the token.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            int tagNumber2 = (int)tagNumber;
            _ = cnn.SetClientTagTaskAsync(tagNumber2, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).Result.Value;
        }

        /// <summary>
        /// Reads a float tag through GetClientTagTaskAsync. The Result is returned unopened, so a
        /// failed read can be inspected rather than thrown.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            // Same unchecked cast as in setTagAsync: values above int.MaxValue turn negative.
            int tagNumber2 = (int)tagNumber;
            return cnn.GetClientTagTaskAsync(tagNumber2, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocks with .Result, then reads Value. What Value does for a failed read is up to the
        /// Result type, and task faults or cancellation arrive as AggregateException.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            int tagNumber2 = (int)tagNumber;
            return cnn.GetClientTagTaskAsync(tagNumber2, this.clientIdSource, this.clientIdTarget, null, new FSharpOption<CancellationToken>(cancel)).Result.Value;
        }

        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            int tagNumber2 = (int)tagNumber;
            return cnn.GetClientTagTaskAsync(tagNumber2, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Timeout-bounded form of getTag; both the timeout and the token can end the wait, and the
        /// same Value and AggregateException rules apply.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU cs = this._mcu;
            ITelmeRixClientCommunicationCS cnn = cs.cnn;
            int tagNumber2 = (int)tagNumber;
            return cnn.GetClientTagTaskAsync(tagNumber2, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).Result.Value;
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IDisposable
        /// reference such as a using statement. It releases neither the MCU nor its connection,
        /// which stay usable by other holders.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
