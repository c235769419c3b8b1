/*
 * Turns named remote operations into calls on the connection of the Steuerungseinheit_MCU given to
 * GDCE at construction, addressed from one client id to another. Each operation method reads that
 * connection afresh and packs its arguments into an F# list. It then passes a fixed function
 * number, the stored source and target ids, an optional timeout and an optional cancellation token
 * to ClientFunctionCallTaskAsync. Tag reads and writes go through the connection's separate tag
 * methods instead. Most operations come in four forms: awaitable with a token, blocking, awaitable
 * with timeout and token, and blocking with timeout; the _AsText forms ask for a string reply from
 * the same function number. The three fields are the only state and need no call order beyond
 * construction.
 */
namespace TelmeRixTypesCSharp
{
    namespace Devices
    {
        /// <summary>
        /// SourceConstructFlags.ObjectType marks this for F# reflection as an ordinary F# class.
        /// Serializable covers the three fields below, including the Steuerungseinheit_MCU
        /// reference, so serializing an instance also needs that type to be serializable.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        [global::System.Serializable]
        public class GDCE : global::System.IDisposable
        {
            /// <summary>
            /// Holds the only route to the connection; it is not checked for null, so a null here
            /// surfaces only on the first operation call, as a NullReferenceException when
            /// connection reads _mcu.cnn.
            /// </summary>
            internal global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU _mcu;
            /// <summary>
            /// Not readonly and internal, so code in the same assembly can retarget this object;
            /// every method reads the field at call time, so a change affects all later calls.
            /// </summary>
            internal int _clientIdTarget;
            /// <summary>
            /// Passed before _clientIdTarget in every call below, the reverse of the constructor's
            /// parameter order.
            /// </summary>
            internal int _clientIdSource;

            /// <summary>
            /// The parameter order is target then source, while each call passes source then
            /// target; for example new GDCE(m, 3, 1) sends every request with source id 1 and
            /// target id 3.
            /// </summary>
            public GDCE(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
            {
                _mcu = mcu;
                _clientIdTarget = clientIdTarget;
                _clientIdSource = clientIdSource;
            }

            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu { get { return _mcu; } }
            /// <summary>
            /// Re-read on every access rather than cached, so if _mcu.cnn is later replaced, the
            /// following calls go out on the new connection.
            /// </summary>
            public global::ZenroTra.ITelmeRixClientCommunicationCS connection { get { return _mcu.cnn; } }
            public int clientIdSource { get { return _clientIdSource; } }
            public int clientIdTarget { get { return _clientIdTarget; } }
            /// <summary>
            /// Uses function number 14 and sends a one-element list holding echoString. The null
            /// timeout is F# None, since FSharpOption represents None as null. Only the token is
            /// wrapped in Some, so the connection applies whatever it does when no timeout is
            /// given.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<byte[]>(14, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocks the calling thread until the reply arrives; GetAwaiter().GetResult() rethrows
            /// the task's original exception rather than an AggregateException. Both options are
            /// None, so this wait cannot be cancelled from here.
            /// </summary>
            public byte[] echo(byte[] echoString) { return connection.ClientFunctionCallTaskAsync<byte[]>(14, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult(); }
            /// <summary>
            /// Same request as the two-argument echoAsync, but with the timeout wrapped in Some so
            /// the connection receives an explicit limit together with the token.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<byte[]>(14, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Waits with .Result, so a failure arrives wrapped in AggregateException. A caller
            /// catching a specific exception type around echo(x) has to unwrap InnerException
            /// around echo(x, t) instead.
            /// </summary>
            public byte[] echo(byte[] echoString, int timeout) { return connection.ClientFunctionCallTaskAsync<byte[]>(14, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result; }
            /// <summary>
            /// Differs from echoAsync only in the type argument, so function 14 is asked for a
            /// string reply instead of byte[]; turning the reply into text is left to
            /// ClientFunctionCallTaskAsync.
            /// </summary>
            public global::System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<string>(14, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocks with .Result, unlike echo(byte[]) which uses GetAwaiter().GetResult(), so
            /// exceptions from this text form arrive as AggregateException.
            /// </summary>
            public string echo_AsText(byte[] echoString) { return connection.ClientFunctionCallTaskAsync<string>(14, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result; }
            public global::System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<string>(14, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            public string echo_AsText(byte[] echoString, int timeout) { return connection.ClientFunctionCallTaskAsync<string>(14, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result; }
            /// <summary>
            /// Function number 4 with a one-element list holding id; otherwise built exactly like
            /// echoAsync, including None for the timeout.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<byte[]>(4, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocking form with both options None; GetAwaiter().GetResult() surfaces the original
            /// exception unwrapped.
            /// </summary>
            public byte[] identifier(byte[] id) { return connection.ClientFunctionCallTaskAsync<byte[]>(4, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult(); }
            public global::System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<byte[]>(4, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// The timeout form blocks with .Result, so unlike the plain identifier it wraps
            /// failures in AggregateException.
            /// </summary>
            public byte[] identifier(byte[] id, int timeout) { return connection.ClientFunctionCallTaskAsync<byte[]>(4, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result; }
            /// <summary>
            /// Same function number 4 as identifierAsync, but requests a string result type.
            /// </summary>
            public global::System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<string>(4, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Uses .Result, so exceptions are wrapped, as in the other text forms.
            /// </summary>
            public string identifier_AsText(byte[] id) { return connection.ClientFunctionCallTaskAsync<string>(4, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result; }
            public global::System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<string>(4, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            public string identifier_AsText(byte[] id, int timeout) { return connection.ClientFunctionCallTaskAsync<string>(4, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result; }
            /// <summary>
            /// Function number 5 sends an empty argument list. The task's Unit result carries no
            /// data, so its completion is the only signal that the reply came back.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> keepAliveAsync(global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Discards the Unit result; GetAwaiter().GetResult() is used only to block and to
            /// rethrow any failure unwrapped.
            /// </summary>
            public void keepAlive() { connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult(); }
            /// <summary>
            /// Same empty-argument call as keepAliveAsync, with an explicit timeout in Some
            /// alongside the token.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Wait() blocks like GetAwaiter().GetResult() but wraps failures in
            /// AggregateException, so this form and keepAlive() throw different exception types for
            /// the same error.
            /// </summary>
            public void keepAlive(int timeout) { connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait(); }
            /// <summary>
            /// Function number 15 with a two-element list: Cons(notifyNumber, Cons(arg2, Empty))
            /// yields [notifyNumber; arg2], so the order is positional. notifyNumber is boxed as a
            /// uint, not an int, so the connection receives a boxed uint.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocking form with both options None; the Unit reply is dropped and any exception is
            /// rethrown unwrapped.
            /// </summary>
            public void notifyFunction(uint notifyNumber, byte[] arg2) { connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult(); }
            /// <summary>
            /// Same two-element argument list as the other notifyFunction forms, with the timeout
            /// passed as Some together with the token.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocks with Wait(), so failures come back as AggregateException, unlike
            /// notifyFunction(uint, byte[]).
            /// </summary>
            public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) { connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait(); }
            /// <summary>
            /// Function number 99 with a one-element list holding routeInfo; the reply is requested
            /// as byte[].
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<byte[]>(99, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocking form without options; GetAwaiter().GetResult() keeps the original exception
            /// type.
            /// </summary>
            public byte[] route(byte[] routeInfo) { return connection.ClientFunctionCallTaskAsync<byte[]>(99, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult(); }
            public global::System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<byte[]>(99, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocking timeout form; .Result wraps exceptions in AggregateException.
            /// </summary>
            public byte[] route(byte[] routeInfo, int timeout) { return connection.ClientFunctionCallTaskAsync<byte[]>(99, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result; }
            /// <summary>
            /// Same function number 99 as routeAsync, but with string as the requested result type.
            /// </summary>
            public global::System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<string>(99, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocking text form without options; .Result wraps exceptions.
            /// </summary>
            public string route_AsText(byte[] routeInfo) { return connection.ClientFunctionCallTaskAsync<string>(99, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result; }
            public global::System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<string>(99, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            public string route_AsText(byte[] routeInfo, int timeout) { return connection.ClientFunctionCallTaskAsync<string>(99, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result; }
            /// <summary>
            /// Function number 7 sends a one-element list holding deviceDetails and expects only a
            /// Unit acknowledgement.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocks until that acknowledgement arrives; GetAwaiter().GetResult() rethrows
            /// failures unwrapped.
            /// </summary>
            public void setDeviceDetails(byte[] deviceDetails) { connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult(); }
            /// <summary>
            /// Same call as setDeviceDetailsAsync, with an explicit timeout in Some and the token.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, global::System.Threading.CancellationToken cancel) { return connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Wait() blocks and wraps any failure in AggregateException.
            /// </summary>
            public void setDeviceDetails(byte[] deviceDetails, int timeout) { connection.ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait(); }
            /// <summary>
            /// Tag writes bypass ClientFunctionCallTaskAsync and use SetClientTagTaskAsync. The
            /// task yields a ZenroTra.Result wrapper that this awaitable form does not unwrap, so
            /// the caller reads Value itself. The (int) cast on tagNumber runs unchecked by
            /// default, so a tag number above int.MaxValue, for example 4294967295, arrives as -1.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, global::System.Threading.CancellationToken cancel) { return connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// The waiting form reads Value from the Result returned by the set, so a result the
            /// device reports is seen by the caller here. .Result wraps exceptions in
            /// AggregateException. Unlike the function-call methods, the tag methods take a
            /// cancellation token even in their waiting forms.
            /// </summary>
            public void setTag(uint tagNumber, float value, global::System.Threading.CancellationToken cancel) { _ = connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value; }
            /// <summary>
            /// Same write as the token-only setTagAsync, with the timeout passed as Some; the
            /// caller unwraps the returned Result.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, global::System.Threading.CancellationToken cancel) { return connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocks through .Result on the task and then reads Value on the ZenroTra.Result, so a
            /// failed task surfaces as AggregateException before Value is touched.
            /// </summary>
            public void setTag(uint tagNumber, float value, int timeout, global::System.Threading.CancellationToken cancel) { _ = connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value; }
            /// <summary>
            /// Reads use GetClientTagTaskAsync, with the same unchecked uint-to-int cast as the
            /// writes. The float comes back wrapped in ZenroTra.Result and is not unwrapped in this
            /// awaitable form.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZenroTra.Result<float>> getTagAsync(uint tagNumber, global::System.Threading.CancellationToken cancel) { return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// The first .Result waits for the task and the second step, .Value, takes the float
            /// out of ZenroTra.Result, so the caller gets the bare number or an exception.
            /// </summary>
            public float getTag(uint tagNumber, global::System.Threading.CancellationToken cancel) { return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value; }
            /// <summary>
            /// Timeout variant of getTagAsync; it returns the unwrapped Result exactly as the
            /// token-only form does.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, global::System.Threading.CancellationToken cancel) { return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)); }
            /// <summary>
            /// Blocking read with an explicit timeout and token, unwrapped the same two-step way as
            /// getTag without a timeout.
            /// </summary>
            public float getTag(uint tagNumber, int timeout, global::System.Threading.CancellationToken cancel) { return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value; }
            /// <summary>
            /// Explicit implementation, reachable only through an IDisposable reference such as a
            /// using statement. Its body is empty, so it touches neither mcu nor the connection.
            /// </summary>
            void global::System.IDisposable.Dispose() { }
        }
    }
}
