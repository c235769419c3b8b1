/*
 * Wraps remote calls to one client reached through a Steuerungseinheit_MCU, tagged with a fixed
 * source and target client id. Each public method forwards to ClientFunctionCallTaskAsync,
 * SetClientTagTaskAsync or GetClientTagTaskAsync on the MCU's connection, passing a fixed function
 * number, an argument list built by Args, and the two stored ids. Each operation comes in async
 * and blocking forms, each with and without a timeout. The _AsText variants send the same function
 * number as their byte[] twins but ask the connection for a string result. No state changes after
 * construction, and the connection is looked up again on every call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// With [Serializable], all three fields are serialized with the object, so the referenced
    /// Steuerungseinheit_MCU must be serializable too for that to succeed.
    /// </summary>
    [Serializable]
    public class Remote_Control_Comfort_RC_PAN_COM : IDisposable
    {
        /// <summary>
        /// The constructor stores this without a null check. A null here surfaces only later, as a
        /// NullReferenceException when a call reads connection.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Passed as the target id, after the source id, to every remote call this class makes.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Passed as the source id to every remote call. Both ids are fixed for the lifetime of the
        /// object.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// Arguments are stored as given, with no validation, so bad ids or a null connection are
        /// only noticed by the first remote call.
        /// </summary>
        public Remote_Control_Comfort_RC_PAN_COM(Steuerungseinheit_MCU connection, int clientIdTarget, int clientIdSource)
        {
            _mcu = connection;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        //Inhalt hat nichts mit der Klasse zu tun, keine "Interface-Compliance" nötig.
        public Steuerungseinheit_MCU mcu
        {
            get { return _mcu; }
        }

        //Inhalt hat nichts mit der Klasse zu tun, keine "Interface-Compliance" nötig.
        public ZenroTra.ITelmeRixClientCommunicationCS connection
        {
            // This is read from the MCU on every call rather than cached. If the MCU's cnn is
            // replaced, the next call on this wrapper uses the new connection.
            get { return _mcu.cnn; }
        }

        //Inhalt hat nichts mit der Klasse zu tun, keine "Interface-Compliance" nötig.
        public int clientIdSource
        {
            get { return _clientIdSource; }
        }

        //Inhalt hat nichts mit der Klasse zu tun, keine "Interface-Compliance" nötig.
        public int clientIdTarget
        {
            get { return _clientIdTarget; }
        }

        /// <summary>
        /// Builds an F# list in the same order as the arguments. The loop walks backwards because
        /// Cons prepends. For Args(a, b): i=1 gives [b], then i=0 gives [a; b]. Args() returns the
        /// empty list, which is what the parameterless keepAlive calls send.
        /// </summary>
        private static IEnumerable<object> Args(params object[] values)
        {
            FSharpList<object> list = FSharpList<object>.Empty;
            for (int i = values.Length - 1; i >= 0; i--)
            {
                list = FSharpList<object>.Cons(values[i], list);
            }
            return list;
        }

        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            // 14 is the function number shared by all echo overloads. A plain null for the timeout
            // is how F# represents None for an option, so no timeout is passed and the
            // connection's own default applies.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, Args(echoString), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] echo(byte[] echoString)
        {
            // GetAwaiter().GetResult() blocks the calling thread and rethrows the task's original
            // exception, not an AggregateException wrapper.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, Args(echoString), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, Args(echoString), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] echo(byte[] echoString, int timeout)
        {
            // .Result wraps a fault or cancellation in an AggregateException. Callers therefore
            // see a different exception type here than from the untimed byte[] overload above.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, Args(echoString), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            // The string-typed generic argument is the only difference from echoAsync. How the
            // reply bytes become a string is decided inside the connection.
            return connection.ClientFunctionCallTaskAsync<string>(14, Args(echoString), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string echo_AsText(byte[] echoString)
        {
            // This blocks through .Result, so failures arrive wrapped in AggregateException,
            // unlike echo(byte[]), which uses GetAwaiter().GetResult().
            return connection.ClientFunctionCallTaskAsync<string>(14, Args(echoString), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(14, Args(echoString), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string echo_AsText(byte[] echoString, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(14, Args(echoString), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            // Function number 4 is used by all identifier overloads, byte[] and text alike.
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, Args(id), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, Args(id), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, Args(id), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, Args(id), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(4, Args(id), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id)
        {
            // Blocking with .Result, so exceptions are wrapped in AggregateException, matching the
            // other text and timeout overloads.
            return connection.ClientFunctionCallTaskAsync<string>(4, Args(id), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(4, Args(id), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(4, Args(id), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            // Function number 5 with an empty argument list. The Unit result carries no value and
            // only marks completion.
            return connection.ClientFunctionCallTaskAsync<Unit>(5, Args(), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive()
        {
            // Waits for completion only to surface errors. The Unit result is discarded.
            connection.ClientFunctionCallTaskAsync<Unit>(5, Args(), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<Unit>(5, Args(), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive(int timeout)
        {
            // .Wait() throws AggregateException on failure, unlike the untimed keepAlive, which
            // rethrows the inner exception directly.
            connection.ClientFunctionCallTaskAsync<Unit>(5, Args(), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            // Function number 15. The list carries notifyNumber as a boxed uint, then arg2, in
            // that order, so the receiving side sees them by position.
            return connection.ClientFunctionCallTaskAsync<Unit>(15, Args(notifyNumber, arg2), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            connection.ClientFunctionCallTaskAsync<Unit>(15, Args(notifyNumber, arg2), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<Unit>(15, Args(notifyNumber, arg2), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            connection.ClientFunctionCallTaskAsync<Unit>(15, Args(notifyNumber, arg2), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // Function number 99 is used by every route overload, byte[] and text alike.
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, Args(routeInfo), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, Args(routeInfo), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, Args(routeInfo), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, Args(routeInfo), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(99, Args(routeInfo), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo)
        {
            return connection.ClientFunctionCallTaskAsync<string>(99, Args(routeInfo), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(99, Args(routeInfo), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(99, Args(routeInfo), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            // Function number 7. The call only completes or fails; no data comes back.
            return connection.ClientFunctionCallTaskAsync<Unit>(7, Args(deviceDetails), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails)
        {
            connection.ClientFunctionCallTaskAsync<Unit>(7, Args(deviceDetails), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<Unit>(7, Args(deviceDetails), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            // Blocking via .Wait(), so a timeout or fault arrives as an AggregateException.
            connection.ClientFunctionCallTaskAsync<Unit>(7, Args(deviceDetails), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        public Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            // Tag calls use dedicated connection methods, not a function number. The uint tag is
            // cast to int; in an unchecked context values above int.MaxValue wrap, for example
            // 4294967295 becomes -1. The Result is returned to the caller unread, unlike the
            // blocking setTag.
            return connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Unlike the other blocking methods, this overload takes a cancellation token and no
        /// timeout. .Result throws an AggregateException if the task faults or is cancelled. The
        /// returned result is then read through Value.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Same as the previous setTagAsync, plus a timeout option.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Takes both a timeout and a token. Either one ending the task surfaces through .Result as
        /// an AggregateException.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Every getTag overload requires a cancellation token; none takes only a tag number.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            // .Result waits for the task and Value extracts the float. A cancelled or faulted task
            // throws AggregateException at the .Result step, before Value is read.
            return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // Same uint-to-int cast as the setters, so tag numbers above int.MaxValue reach the
            // connection as negative ints.
            return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // Combines a timeout with the token. Whichever ends the task first surfaces through
            // .Result as an AggregateException.
            return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through IDisposable, for example via a
        /// using block. The body does nothing: the MCU and its connection stay open after disposal.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
