/*
 * Builds ITelmeRixTransport values that send and receive raw bytes over TCP. The server side
 * listens for one client, and the client side connects out. Each public entry point returns a
 * delayed F# async, so no socket exists until the async is run, and every run makes a fresh
 * listener or client. The small FSharpFunc classes are the steps of those async workflows. Each
 * one holds the values the next step needs, and either binds one async to a continuation or
 * reports a value with OnSuccess. Server runs go from listener to a single accept to a
 * TcpListenerTransport, while client runs go from a new TcpClient through optional Windows
 * keep-alive setup and a guarded connect to a TcpClientTransport.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace ZenroTra
{
    public static partial class Transport
    {
        /// <summary>
        ///     A protocol based on TCP/IP.
        /// </summary>
        public static partial class TCP
        {
            /// <summary>
            /// Wraps a connected client and the NetworkStream taken from it into a
            /// TcpClientTransport, which from then on holds both. GetStream throws if the client is
            /// not connected, so this must run only after a connect has finished, as
            /// CreateTransportAsync does.
            /// </summary>
            public static ITelmeRixTransport toTelmeRixTransport(TcpClient tcpClient)
            {
                var stream = tcpClient.GetStream();

                return new TcpClientTransport(tcpClient, stream);
            }

            /// <summary>
            ///     A server-side transport over TCP/IP.
            /// </summary>
            [Serializable()]
            [CompilationMapping(SourceConstructFlags.ObjectType)]
            public class ServerTcpTransport
            {
                /// <summary>
                /// The local address Start listens on.
                /// </summary>
                public static IPAddress BindAddress { get; set; } = IPAddress.Any;

                /// <summary>
                /// Returns a cold async. Each run opens a new listener on BindAddress and port p,
                /// waits for one client and yields a transport for it. The listener stays up until
                /// that transport is disposed, so a second run on the same port overlaps with the
                /// first.
                /// </summary>
                public static FSharpAsync<ITelmeRixTransport> Start(int p)
                {
                    // Delay makes AcceptTransportAsync.Invoke, which creates the listener, run at
                    // each start of the async rather than here.
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new AcceptTransportAsync(p));
                }
            }

            /// <summary>
            /// The deferred body of Start, invoked once per run of that async with the port
            /// captured in port2.
            /// </summary>
            [Serializable()]
            internal sealed class AcceptTransportAsync : FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>>
            {
                /// <summary>
                /// The port given to Start. A value of 0 lets the socket layer choose a free port,
                /// but the chosen port is not reported back through the transport.
                /// </summary>
                public int port2;

                internal AcceptTransportAsync(int port2)
                {
                    this.port2 = port2;
                }

                /// <summary>
                /// Builds the accept workflow: start listening, begin one accept, and bind its
                /// result to ListenerAcceptContinuation inside a cancellation guard.
                /// </summary>
                public override FSharpAsync<ITelmeRixTransport> Invoke(Unit unitVar)
                {
                    // BindAddress is IPAddress.Any (every local interface) unless a host sets it,
                    // e.g. to IPAddress.Loopback.
                    TcpListener tcpListener = new TcpListener(ServerTcpTransport.BindAddress, port2);
                    // Start binds the port immediately; if the port cannot be bound it throws
                    // here, which fails the running async.
                    tcpListener.Start();
                    // Only one accept is issued per listener, so each transport serves exactly one
                    // client and later connections are not accepted by this run.
                    var acceptTask = tcpListener.AcceptTcpClientAsync();
                    // If the accept faults or is canceled, this continuation stops the listener so
                    // the port is released. On success it never runs, and the listener stays up
                    // for the transport.
                    acceptTask.ContinueWith(t => tcpListener.Stop(), TaskContinuationOptions.NotOnRanToCompletion);
                    // Turns the accept task into an async that yields the accepted TcpClient or
                    // raises the task's exception.
                    var computation = FSharpAsync.AwaitTask(acceptTask);

                    // The listener is handed to the continuation rather than stopped here. This
                    // keeps the port bound for as long as the transport lives, and once a client is
                    // accepted it is stopped only when the transport is disposed.
                    FSharpFunc<TcpClient, FSharpAsync<ITelmeRixTransport>> binder = new ListenerAcceptContinuation(tcpListener);

                    // AwaitTask does not end on cancellation, so OnCancel stops the listener at once,
                    // which ends the pending accept; Using drops that handler once the accept is done.
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                        FSharpAsync.OnCancel(FSharpFunc<Unit, Unit>.FromConverter(_ => { tcpListener.Stop(); return null; })),
                        FSharpFunc<IDisposable, FSharpAsync<ITelmeRixTransport>>.FromConverter(onCancel => ExtraTopLevelOperators.DefaultAsyncBuilder.Using(onCancel,
                            FSharpFunc<IDisposable, FSharpAsync<ITelmeRixTransport>>.FromConverter(_ => AsyncPrimitives.MakeAsync(new BindAcceptAsync(computation, binder))))));
                }
            }

            /// <summary>
            /// Runs the awaited accept and passes the TcpClient it yields to binder, in the
            /// caller's activation, so cancellation and errors follow the caller's continuations.
            /// </summary>
            [Serializable()]
            internal sealed class BindAcceptAsync : FSharpFunc<AsyncActivation<ITelmeRixTransport>, AsyncReturn>
            {
                /// <summary>
                /// The await over AcceptTcpClientAsync built in AcceptTransportAsync.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpAsync<TcpClient> computation;

                /// <summary>
                /// A ListenerAcceptContinuation holding the listener that performs the accept.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpFunc<TcpClient, FSharpAsync<ITelmeRixTransport>> binder;

                internal BindAcceptAsync(FSharpAsync<TcpClient> computation, FSharpFunc<TcpClient, FSharpAsync<ITelmeRixTransport>> binder)
                {
                    this.computation = computation;
                    this.binder = binder;
                }

                public override AsyncReturn Invoke(AsyncActivation<ITelmeRixTransport> ctxt)
                {
                    // Bind starts computation and, on success, calls binder with its result; an
                    // exception goes to ctxt's error path without calling binder.
                    return AsyncPrimitives.Bind<ITelmeRixTransport, TcpClient>(ctxt, computation, binder);
                }
            }

            /// <summary>
            /// Turns the accepted client into the server transport, which keeps the listener and
            /// the client's stream but not the TcpClient object.
            /// </summary>
            [Serializable()]
            internal sealed class ListenerAcceptContinuation : FSharpFunc<TcpClient, FSharpAsync<ITelmeRixTransport>>
            {
                /// <summary>
                /// The listener that accepted the client; it moves into the transport so that
                /// disposing the transport stops it.
                /// </summary>
                public TcpListener tcpListener;

                internal ListenerAcceptContinuation(TcpListener tcpListener)
                {
                    this.tcpListener = tcpListener;
                }

                public override FSharpAsync<ITelmeRixTransport> Invoke(TcpClient tcpClient)
                {
                    var stream = tcpClient.GetStream();

                    // From here the transport is responsible for both the listener and the stream.
                    ITelmeRixTransport value = new TcpListenerTransport(tcpListener, stream);

                    // An async that completes at once with the new transport, with no further
                    // waiting.
                    return AsyncPrimitives.MakeAsync(new TransportSuccessContinuation(value));
                }
            }

            /// <summary>
            /// Completes an async with a value fixed at construction, without waiting.
            /// </summary>
            [Serializable()]
            internal sealed class TransportSuccessContinuation : FSharpFunc<AsyncActivation<ITelmeRixTransport>, AsyncReturn>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public ITelmeRixTransport value;

                internal TransportSuccessContinuation(ITelmeRixTransport value)
                {
                    this.value = value;
                }

                public override AsyncReturn Invoke(AsyncActivation<ITelmeRixTransport> ctxt)
                {
                    // Hands value to the success continuation of whatever runs this async.
                    return ctxt.OnSuccess(value);
                }
            }

            [Serializable()]
            [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
            [CompilationMapping(SourceConstructFlags.Closure)]
            internal sealed partial class TcpListenerTransport : ITelmeRixTransport
            {
                /// <summary>
                /// Server transport for the single client a listener accepted; the listener is kept
                /// so that disposal releases the port.
                /// </summary>
                public TcpListener tcpListener;
                /// <summary>
                /// The accepted client's stream; all reads and writes of this transport go through
                /// it.
                /// </summary>
                public NetworkStream stream;

                /// <summary>
                /// The stream is disposed first and then the listener is stopped, which frees the
                /// port for a later Start.
                /// </summary>
                void IDisposable.Dispose()
                {
                    stream.Dispose();
                    tcpListener.Stop();
                }

                FSharpAsync<byte[]> ITelmeRixTransport.Receive(int count)
                {
                    // AsyncReadBytes reads repeatedly until exactly count bytes have arrived, and
                    // fails with an end-of-stream error if the peer closes first.
                    return CommonExtensions.AsyncReadBytes(stream, count);
                }

                FSharpAsync<Unit> ITelmeRixTransport.Send(byte[] data)
                {
                    // With null offset and count, AsyncWrite writes the whole of data. Unlike
                    // TcpClientTransport.Send, this call is not wrapped in Delay.
                    return CommonExtensions.AsyncWrite(stream, data, null, null);
                }
            }

            /// <summary>
            ///     A client-side transport over TCP/IP.
            /// </summary>
            [Serializable()]
            [CompilationMapping(SourceConstructFlags.ObjectType)]
            public class ClientTCPTransport
            {
                /// <summary>
                /// A cold async like Start: each run creates a new TcpClient, connects it to
                /// ipAddress and port, and yields a transport that holds it.
                /// </summary>
                public static FSharpAsync<ITelmeRixTransport> Connect(IPAddress ipAddress, int port)
                {
                    // Delay defers ConnectClientTransportAsync so no socket exists until the async
                    // runs.
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ConnectClientTransportAsync(ipAddress, port));
                }
            }

            /// <summary>
            /// Function object for ListModule.Map that turns each int into bytes through
            /// Endian.Little.intToBytes.
            /// </summary>
            [Serializable()]
            internal sealed class IntToBytesMapper : FSharpFunc<int, byte[]>
            {
                internal IntToBytesMapper()
                {
                }

                public override byte[] Invoke(int number)
                {
                    return Endian.Little.intToBytes(number);
                }
            }

            /// <summary>
            /// Deferred body of Connect. It makes the client, does the platform-specific socket
            /// setup synchronously, then chains into the connect and transport steps.
            /// </summary>
            [Serializable()]
            internal sealed class ConnectClientTransportAsync : FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>>
            {
                /// <summary>
                /// The connect target, copied into ConnectTransportAsync and from there into
                /// ConnectClientAsync.
                /// </summary>
                public IPAddress ipAddress;
                public int port;

                internal ConnectClientTransportAsync(IPAddress ipAddress, int port)
                {
                    this.ipAddress = ipAddress;
                    this.port = port;
                }

                public override FSharpAsync<ITelmeRixTransport> Invoke(Unit unitVar)
                {
                    // A fresh, unconnected client; the same instance is connected later and then
                    // held by the transport.
                    TcpClient tcpClient = new TcpClient();

                    FSharpAsync<Unit> value;

                    // The keep-alive setup runs only on Windows; on other platforms the socket
                    // keeps its default options.
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        //Windows specific.  Fix for handling when a host is not online.  Normally you'd have to wait 2 hours before it timed out.
                        var byteArray = ArrayModule.Concat<byte>(ListModule.Map(new IntToBytesMapper(), FSharpList<int>.Cons(1, FSharpList<int>.Cons(1000, FSharpList<int>.Cons(1000, FSharpList<int>.Empty)))));
                        // The list 1, 1000, 1000 is mapped int by int to little-endian bytes and
                        // concatenated in that order into byteArray, the input for
                        // KeepAliveValues. outArray is a zero-filled buffer of the same length
                        // that receives IOControl's output.
                        var outArray = ArrayModule.ZeroCreate<byte>(byteArray.Length);

                        // Applies the keep-alive values to the socket before it connects.
                        var err = tcpClient.Client.IOControl(IOControlCode.KeepAliveValues, byteArray, outArray);

                        // Also turns on the socket-level KeepAlive flag.
                        tcpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);

                        // Both branches yield Zero, a unit async that completes at once. The setup
                        // itself has already run synchronously, so this is only the first link of
                        // the chain built below.
                        value = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    }
                    else
                    {
                        value = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    }

                    var computation1 = value;

                    // Delayed so ConnectTransportAsync is invoked only after computation1 has
                    // finished.
                    FSharpAsync<ITelmeRixTransport> computation2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ConnectTransportAsync(ipAddress, port, tcpClient));

                    // Ignores the unit from computation1 and hands back computation2.
                    FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>> part2 = new ReturnTransportAsync(computation2);

                    // Runs computation1 then computation2 in the caller's activation, so the
                    // result of the whole run is the transport from the connect step.
                    return AsyncPrimitives.MakeAsync(new ChainTransportAsync(computation1, part2));
                }
            }

            /// <summary>
            /// Binds a unit async to a continuation that yields the transport.
            /// </summary>
            [Serializable()]
            internal sealed class ChainTransportAsync : FSharpFunc<AsyncActivation<ITelmeRixTransport>, AsyncReturn>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpAsync<Unit> computation1;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>> part2;

                internal ChainTransportAsync(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>> part2)
                {
                    this.computation1 = computation1;
                    this.part2 = part2;
                }

                public override AsyncReturn Invoke(AsyncActivation<ITelmeRixTransport> ctxt)
                {
                    return AsyncPrimitives.Bind<ITelmeRixTransport, Unit>(ctxt, computation1, part2);
                }
            }

            /// <summary>
            /// A continuation that discards its unit argument and returns an async built in
            /// advance.
            /// </summary>
            [Serializable()]
            internal sealed class ReturnTransportAsync : FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpAsync<ITelmeRixTransport> computation2;

                internal ReturnTransportAsync(FSharpAsync<ITelmeRixTransport> computation2)
                {
                    this.computation2 = computation2;
                }

                public override FSharpAsync<ITelmeRixTransport> Invoke(Unit unitVar0)
                {
                    return computation2;
                }
            }

            /// <summary>
            /// Builds the sequence for one client: a connect guarded by an error handler, then
            /// creation of the transport.
            /// </summary>
            [Serializable()]
            internal sealed class ConnectTransportAsync : FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>>
            {
                public IPAddress ipAddress;
                public int port;
                public TcpClient tcpClient;

                internal ConnectTransportAsync(IPAddress ipAddress, int port, TcpClient tcpClient)
                {
                    this.ipAddress = ipAddress;
                    this.port = port;
                    this.tcpClient = tcpClient;
                }

                public override FSharpAsync<ITelmeRixTransport> Invoke(Unit unitVar)
                {
                    // ConnectAsync is started only when this delayed async runs, not while the
                    // chain is being built.
                    FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ConnectClientAsync(ipAddress, port, tcpClient));

                    // Any exception from the connect, such as a refused or unreachable host, goes
                    // to ConnectExceptionHandler together with this client.
                    FSharpAsync<Unit> guardedConnect = AsyncPrimitives.MakeAsync(new TryConnectAsync(tcpClient, computation));

                    // Delay ensures GetStream inside toTelmeRixTransport is not called until the
                    // guarded connect has completed.
                    FSharpAsync<ITelmeRixTransport> computation2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateTransportAsync(tcpClient));

                    FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>> binder = new TransportAsyncPassthrough(computation2);

                    // The transport step runs only after guardedConnect succeeds. If the connect
                    // fails and the error is not handled, the run ends with that exception and no
                    // transport is made.
                    return AsyncPrimitives.MakeAsync(new BindTransportAsync(guardedConnect, binder));
                }
            }

            /// <summary>
            /// Deferred connect of tcpClient to ipAddress and port.
            /// </summary>
            [Serializable()]
            internal sealed class ConnectClientAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
            {
                public IPAddress ipAddress;
                public int port;
                public TcpClient tcpClient;

                internal ConnectClientAsync(IPAddress ipAddress, int port, TcpClient tcpClient)
                {
                    this.ipAddress = ipAddress;
                    this.port = port;
                    this.tcpClient = tcpClient;
                }

                public override FSharpAsync<Unit> Invoke(Unit unitVar)
                {
                    // The ConnectAsync task is awaited as an async, so a failed connect surfaces
                    // as an exception of this computation.
                    FSharpAsync<Unit> computation = Async.AwaitTask(tcpClient.ConnectAsync(ipAddress, port));

                    FSharpFunc<Unit, FSharpAsync<Unit>> binder = new UnitCompletionAsyncFactory();

                    // Binding to UnitCompletionAsyncFactory makes the connect's async complete
                    // with unit once the task is done.
                    return AsyncPrimitives.MakeAsync(new ChainUnitAsync(computation, binder));
                }
            }

            /// <summary>
            /// Binds one unit async to a continuation that returns another unit async.
            /// </summary>
            [Serializable()]
            internal sealed class ChainUnitAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpAsync<Unit> computation;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

                internal ChainUnitAsync(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
                {
                    this.computation = computation;
                    this.binder = binder;
                }

                public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
                {
                    return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation, binder);
                }
            }

            /// <summary>
            /// Continuation for the connect: it ignores its argument and returns an async that
            /// completes with unit.
            /// </summary>
            [Serializable()]
            internal sealed class UnitCompletionAsyncFactory : FSharpFunc<Unit, FSharpAsync<Unit>>
            {
                internal UnitCompletionAsyncFactory()
                {
                }

                public override FSharpAsync<Unit> Invoke(Unit unitVar)
                {
                    return AsyncPrimitives.MakeAsync(new UnitCompletionContinuation());
                }
            }

            /// <summary>
            /// Reports unit as success at once; null is how the single Unit value appears from C#.
            /// </summary>
            [Serializable()]
            internal sealed class UnitCompletionContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
            {
                internal UnitCompletionContinuation()
                {
                }

                public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
                {
                    return ctxt.OnSuccess(null);
                }
            }

            /// <summary>
            /// A try-with around computation, with tcpClient captured so the handler can act on the
            /// socket.
            /// </summary>
            [Serializable()]
            internal sealed class TryConnectAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
            {
                public TcpClient tcpClient;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpAsync<Unit> computation;

                internal TryConnectAsync(TcpClient tcpClient, FSharpAsync<Unit> computation)
                {
                    this.tcpClient = tcpClient;
                    this.computation = computation;
                }

                public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
                {
                    // On an exception, TryWith asks the handler for an option: None lets the
                    // exception pass on unchanged, while Some runs that async in place of the
                    // failed one.
                    return AsyncPrimitives.TryWith<Unit>(ctxt, computation, new ConnectExceptionHandler(tcpClient));
                }
            }

            /// <summary>
            /// The exception filter for the connect; it passes the exception and the client to
            /// TCP.closeOnConnectError.
            /// </summary>
            [Serializable()]
            internal sealed class ConnectExceptionHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
            {
                public TcpClient tcpClient;

                internal ConnectExceptionHandler(TcpClient tcpClient)
                {
                    this.tcpClient = tcpClient;
                }

                public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception edi)
                {
                    // The result of TCP.closeOnConnectError decides whether the connect error is handled or
                    // rethrown.
                    return TCP.closeOnConnectError(tcpClient, edi);
                }
            }

            /// <summary>
            /// The final client step: it wraps the connected client with toTelmeRixTransport and
            /// completes with the result.
            /// </summary>
            [Serializable()]
            internal sealed class CreateTransportAsync : FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>>
            {
                public TcpClient tcpClient;

                internal CreateTransportAsync(TcpClient tcpClient)
                {
                    this.tcpClient = tcpClient;
                }

                public override FSharpAsync<ITelmeRixTransport> Invoke(Unit unitVar)
                {
                    ITelmeRixTransport value = TCP.toTelmeRixTransport(tcpClient);

                    return AsyncPrimitives.MakeAsync(new TransportCompletion(value));
                }
            }

            /// <summary>
            /// Completes an async at once with the client transport fixed at construction.
            /// </summary>
            [Serializable()]
            internal sealed class TransportCompletion : FSharpFunc<AsyncActivation<ITelmeRixTransport>, AsyncReturn>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public ITelmeRixTransport value;

                internal TransportCompletion(ITelmeRixTransport value)
                {
                    this.value = value;
                }

                public override AsyncReturn Invoke(AsyncActivation<ITelmeRixTransport> ctxt)
                {
                    return ctxt.OnSuccess(value);
                }
            }

            /// <summary>
            /// The continuation after the guarded connect: it drops the unit and returns the
            /// delayed transport step.
            /// </summary>
            [Serializable()]
            internal sealed class TransportAsyncPassthrough : FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpAsync<ITelmeRixTransport> computation2;

                internal TransportAsyncPassthrough(FSharpAsync<ITelmeRixTransport> computation2)
                {
                    this.computation2 = computation2;
                }

                public override FSharpAsync<ITelmeRixTransport> Invoke(Unit unitVar0)
                {
                    return computation2;
                }
            }

            /// <summary>
            /// Binds the guarded connect to the transport step in the caller's activation.
            /// </summary>
            [Serializable()]
            internal sealed class BindTransportAsync : FSharpFunc<AsyncActivation<ITelmeRixTransport>, AsyncReturn>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpAsync<Unit> computation1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>> part2;

                internal BindTransportAsync(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<ITelmeRixTransport>> part2)
                {
                    this.computation1 = computation1;
                    this.part2 = part2;
                }

                public override AsyncReturn Invoke(AsyncActivation<ITelmeRixTransport> ctxt)
                {
                    return AsyncPrimitives.Bind<ITelmeRixTransport, Unit>(ctxt, computation1, part2);
                }
            }

            [Serializable()]
            [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
            [CompilationMapping(SourceConstructFlags.Closure)]
            internal sealed partial class TcpClientTransport : ITelmeRixTransport
            {
                /// <summary>
                /// Client transport that holds a connected TcpClient and the stream taken from it.
                /// </summary>
                public TcpClient tcpClient;
                public NetworkStream stream;

                /// <summary>
                /// The stream is disposed before the client is closed; after toTelmeRixTransport
                /// both belong to this transport.
                /// </summary>
                void IDisposable.Dispose()
                {
                    stream.Dispose();
                    tcpClient.Close();
                }

                FSharpAsync<byte[]> ITelmeRixTransport.Receive(int count)
                {
                    // Completes once exactly count bytes have been read, or fails if the peer
                    // closes first.
                    return CommonExtensions.AsyncReadBytes(stream, count);
                }

                FSharpAsync<Unit> ITelmeRixTransport.Send(byte[] data)
                {
                    // Delay builds the write only when the returned async runs, so running the
                    // same async twice writes data twice.
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new WriteDataAsync(stream, data));
                }
            }

            /// <summary>
            /// Writes all of data to the stream, then completes with unit.
            /// </summary>
            [Serializable()]
            internal sealed class WriteDataAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
            {
                public NetworkStream stream;
                public byte[] data;

                internal WriteDataAsync(NetworkStream stream, byte[] data)
                {
                    this.stream = stream;
                    this.data = data;
                }

                public override FSharpAsync<Unit> Invoke(Unit unitVar)
                {
                    // Null offset and count make AsyncWrite cover the whole array.
                    FSharpAsync<Unit> computation = CommonExtensions.AsyncWrite(stream, data, null, null);

                    FSharpFunc<Unit, FSharpAsync<Unit>> binder = new UnitAsyncFactory();

                    // The write's result is bound to UnitAsyncFactory, so the send completes with
                    // unit after the write finishes.
                    return AsyncPrimitives.MakeAsync(new BindUnitAsync(computation, binder));
                }
            }

            /// <summary>
            /// Binds a unit async to a continuation in the caller's activation; here that means the
            /// write followed by a unit result.
            /// </summary>
            [Serializable()]
            internal sealed class BindUnitAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpAsync<Unit> computation;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

                internal BindUnitAsync(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
                {
                    this.computation = computation;
                    this.binder = binder;
                }

                public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
                {
                    return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation, binder);
                }
            }

            /// <summary>
            /// A continuation that ignores its argument and yields an async completing with unit.
            /// </summary>
            [Serializable()]
            internal sealed class UnitAsyncFactory : FSharpFunc<Unit, FSharpAsync<Unit>>
            {
                internal UnitAsyncFactory()
                {
                }

                public override FSharpAsync<Unit> Invoke(Unit unitVar)
                {
                    return AsyncPrimitives.MakeAsync(new UnitSuccessContinuation());
                }
            }

            /// <summary>
            /// Reports unit as success at once, passed as null from C#.
            /// </summary>
            [Serializable()]
            internal sealed class UnitSuccessContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
            {
                internal UnitSuccessContinuation()
                {
                }

                public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
                {
                    return ctxt.OnSuccess(null);
                }
            }
        }

        /// <summary>
        /// The byte transport both TCP classes implement: Send writes a whole array, Receive asks
        /// for a fixed count of bytes, and Dispose releases the socket resources behind them.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public interface ITelmeRixTransport : IDisposable
        {
            /// <summary>
            /// In both implementations, the returned async completes after all of p0 has been
            /// written.
            /// </summary>
            FSharpAsync<Unit> Send(byte[] p0);
            /// <summary>
            /// In both implementations, the async yields exactly p0 bytes or fails.
            /// </summary>
            FSharpAsync<byte[]> Receive(int p0);
        }
    }
}
