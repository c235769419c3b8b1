/*
 * End-to-end tests for the ZenroTra link: each test opens a real loopback TCP connection between a
 * client and a server and drives function calls, tag reads and writes, batches and notifications
 * across it. Connect is the shared setup. It starts the server listening, retries the client
 * connect until the listener answers, and then builds the server side with tag 5 and functions 20
 * to 23. Tag 5 is backed by one static dictionary that every connection shares. The authenticated
 * tests swap in certificate-based links and a transport that can damage outgoing frames. Other
 * tests check device XML, smart-card lending and certificate checks without any network.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Xunit;
using ZenroTra;
using ZenroTra.Authenticated;
using ZenroTra.Authentication;
using static ZenroTra.Transport;

namespace TorroVik.Tests
{
    /// <summary>
    /// Each test builds its own connection through Connect. They still share the static tag store,
    /// so tag 5 keeps the last value any server in this class wrote.
    /// </summary>
    public class ZenroTraTests
    {
        /// <summary>
        /// Binding to port 0 makes the OS pick an unused port. The listener is stopped again so the
        /// server transport can bind that port itself.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Folds the pairs into an immutable F# map, in order. With a repeated id, the later pair
        /// replaces the earlier one.
        /// </summary>
        static FSharpMap<int, T> Table<T>(params (int, T)[] entries)
        {
            var map = MapModule.Empty<int, T>();
            foreach (var (id, value) in entries) map = map.Add(id, value);
            return map;
        }

        /// <summary>
        /// Backing store for tag 5. The getter in Connect returns 0f until a set has written the
        /// key.
        /// </summary>
        static readonly Dictionary<int, float> Tags = new Dictionary<int, float>();

        /// <summary>A machine side on a free loopback port and a client connected to it.</summary>
        static async Task<(TelmeRixCommunication client, TelmeRixCommunication server)> Connect(Func<ITelmeRixTransport, ITelmeRixAuthentication> serverLink, Func<ITelmeRixTransport, ITelmeRixAuthentication> clientLink)
        {
            // Must be set before Start, because it is a static that the server transport reads
            // when it binds.
            TCP.ServerTcpTransport.BindAddress = IPAddress.Loopback;
            int port = FreePort();
            // Accepting starts first so the client below has something to connect to. The server
            // object is only built once this task yields the transport.
            Task<ITelmeRixTransport> accepted = FSharpAsync.StartAsTask(TCP.ServerTcpTransport.Start(port), null, null);
            TelmeRixCommunication client = null;
            // A SocketException is retried only while attempt is below 100, with 50 ms between
            // tries. On the hundredth failure the filter no longer matches, and the exception
            // escapes to the test.
            for (int attempt = 0; client == null; attempt++)
            {
                try
                {
                    // With no clientLink, the library helper builds the whole client. Otherwise
                    // the raw TCP transport is wrapped by the given authentication layer.
                    client = clientLink == null
                        ? await FSharpAsync.StartAsTask(ConnectionHelper.createConnectionToEndpoint(new IPEndPoint(IPAddress.Loopback, port), null), null, null)
                        : new TelmeRixCommunication(clientLink(await FSharpAsync.StartAsTask(TCP.ClientTCPTransport.Connect(IPAddress.Loopback, port), null, null)));
                }
                catch (SocketException) when (attempt < 100)
                {
                    await Task.Delay(50); // the listener is not up yet
                }
            }
            // Server functions by id. 20 joins a string and a number ("ab", 7 gives "ab7"), 21
            // doubles, 22 swaps the first two bytes, and 23 always throws.
            var functions = Table<object>(
                (20, new Func<string, int, string>((s, n) => s + n)),
                (21, new Func<int, int>(n => n * 2)),
                (22, new Func<byte[], byte[]>(b => new[] { b[1], b[0] })),
                (23, new Func<int, int>(n => throw new InvalidOperationException("broken"))));
            // The first table reads tag 5 and the second writes it. The setter returns null, which
            // is how F# unit appears from C#.
            var server = new TelmeRixCommunication(serverLink(await accepted),
                Table((5, FSharpFunc<Unit, float>.FromConverter(_ => Tags.TryGetValue(5, out var v) ? v : 0f))),
                Table((5, FSharpFunc<float, Unit>.FromConverter(v => { Tags[5] = v; return null; }))),
                functions);
            return (client, server);
        }

        /// <summary>
        /// Plain link with no authentication on either side; the client uses the library's default
        /// connection path.
        /// </summary>
        static Task<(TelmeRixCommunication client, TelmeRixCommunication server)> ConnectUnauthenticated() =>
            Connect(t => new ZenroTra.Unauthenticated.Communication(t), null);

        /// <summary>
        /// Timeout option handed to every call; the signed-packet test passes a shorter one.
        /// </summary>
        static readonly FSharpOption<int> Timeout = FSharpOption<int>.Some(5000);

        [Fact]
        public async Task FunctionCallReturnsTypedResults()
        {
            var (client, _) = await ConnectUnauthenticated();
            // 20 with "ab" and 7 returns "ab7", 21 with 21 returns 42, and 22 turns {1, 2} into
            // {2, 1}.
            Assert.Equal("ab7", await client.ClientFunctionCallTaskAsync<string>(20, new object[] { "ab", 7 }, 1, 2, Timeout));
            Assert.Equal(42, await ((ITelmeRixCommunicationCS)client).FunctionCallTaskAsync<int>(21, new object[] { 21 }, Timeout));
            Assert.Equal(new byte[] { 2, 1 }, await client.ClientFunctionCallTaskAsync<byte[]>(22, new object[] { new byte[] { 1, 2 } }, 1, 2, Timeout));
        }

        [Fact]
        public async Task TagIsWrittenAndReadBack()
        {
            var (client, _) = await ConnectUnauthenticated();
            var comm = (ITelmeRixCommunicationCS)client;
            // Goes through the server's setter into Tags. Both reads below then go through the
            // getter and must see 12.5.
            Assert.True((await comm.SetTagTaskAsync(5, 12.5f, Timeout)).IsSuccess);
            Assert.Equal(12.5f, (await comm.GetTagTaskAsync(5, Timeout)).Value);
            Assert.Equal(12.5f, (await client.GetClientTagTaskAsync(5, 1, 2, Timeout)).Value);
        }

        [Fact]
        public async Task BatchAnswersEveryRequestInOrder()
        {
            var (client, _) = await ConnectUnauthenticated();
            // Three requests in one batch. The answers come back in request order: set result, the
            // value 3 just written, then 21 applied to 4.
            var responses = await ((ITelmeRixCommunicationCS)client).ExecuteBatchTaskAsync(new[]
            {
                TelmeRixRequest.NewSetTag(5, 3f),
                TelmeRixRequest.NewGetTag(5),
                TelmeRixRequest.NewFunctionCall(21, new object[] { 4 }),
            }, Timeout);
            Assert.Equal(3, responses.Length);
            Assert.IsType<TelmeRixReponse.SetTagResult>(responses[0]);
            Assert.Equal(new[] { 3f }, Batch.extractGetValues(new[] { responses[1] }));
            // Convert.ToInt32 keeps the check independent of which numeric type ReturnValue is
            // boxed as.
            Assert.Equal(8, Convert.ToInt32(((TelmeRixReponse.FunctionCallResult)responses[2]).ReturnValue));
        }

        [Fact]
        public async Task ObserverReceivesTagAndByteNotifications()
        {
            var (client, server) = await ConnectUnauthenticated();
            // TrySetResult lets a repeated notification pass without throwing; only the first
            // value counts.
            var values = new TaskCompletionSource<float>();
            var bytes = new TaskCompletionSource<byte[]>();
            ((ITelmeRixNotification)client).GetTagNotification(190).Subscribe(new Observer<float>(v => values.TrySetResult(v)));
            ((ITelmeRixNotification)client).GetNotification(1).Subscribe(new Observer<byte[]>(b => bytes.TrySetResult(b)));
            ((ITelmeRixNotification)server).NotifyTag(190, 1f);
            // The server invokes the notifier function on the client with channel 1 and an XML
            // payload. Channel 1 matches the client's GetNotification(1) subscription made above.
            await ((ITelmeRixCommunicationCS)server).FunctionCallTaskAsync(TelmeRixCommunication.NotifierUpdateFunctionId, new object[] { 1, Encoding.UTF8.GetBytes("<devices/>") }, Timeout);
            // WaitAsync bounds each wait to five seconds, so a missing notification fails the test
            // instead of hanging it.
            Assert.Equal(1f, await values.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Equal("<devices/>", Encoding.UTF8.GetString(await bytes.Task.WaitAsync(TimeSpan.FromSeconds(5))));
        }

        [Fact]
        public async Task RemoteErrorAndUnknownFunctionFailTheCall()
        {
            var (client, _) = await ConnectUnauthenticated();
            // Function 23 throws on the server, and id 77 is not in the function table.
            await Assert.ThrowsAnyAsync<Exception>(() => client.ClientFunctionCallTaskAsync<int>(23, new object[] { 1 }, 1, 2, Timeout));
            await Assert.ThrowsAnyAsync<Exception>(() => client.ClientFunctionCallTaskAsync<int>(77, new object[0], 1, 2, Timeout));
            // The calls without a result type fail too.
            await Assert.ThrowsAnyAsync<Exception>(() => ((ITelmeRixCommunicationCS)client).FunctionCallTaskAsync(23, new object[] { 1 }, Timeout));
            await Assert.ThrowsAnyAsync<Exception>(() => client.ClientFunctionCallTaskAsync(23, new object[] { 1 }, 1, 2, Timeout));
            // A normal call still succeeds after the failures, showing the connection stays
            // usable.
            Assert.Equal("x1", await client.ClientFunctionCallTaskAsync<string>(20, new object[] { "x", 1 }, 1, 2, Timeout));
        }

        [Fact]
        public void DeviceListRoundTrips()
        {
            // Two devices go out to XML and back and must compare equal. An empty devices element
            // must parse to no devices.
            var devices = new[] { new TelmeRixDevice(3, 1, "127.0.0.1", 7), new TelmeRixDevice(4, 2, "10.0.0.2", 7) };
            var parsed = DeviceXml.parseDevices(DeviceXml.toXml(devices));
            Assert.Equal(devices, parsed);
            Assert.Empty(DeviceXml.parseDevices("<devices/>"));
        }

        /// <summary>
        /// Minimal certificate XML with a "device" type. The CA public key and kcc are spliced in
        /// as given.
        /// </summary>
        static string Certificate(string caPublic, string kcc) =>
            "<certificate><signeddata type=\"device\"><version><id><deviceid>D1</deviceid></id><publickeys><ca_public>" + caPublic +
            "</ca_public></publickeys><keys><kcc>" + kcc + "</kcc></keys></version></signeddata></certificate>";

        /// <summary>Passes frames through; once Corrupt is set it flips the last (HMAC) byte of data frames.</summary>
        sealed class CorruptingTransport : ITelmeRixTransport
        {
            /// <summary>
            /// Wrapped transport. Receive and Dispose pass straight through to it.
            /// </summary>
            readonly ITelmeRixTransport inner;
            public bool Corrupt;
            public CorruptingTransport(ITelmeRixTransport inner) { this.inner = inner; }
            public FSharpAsync<Unit> Send(byte[] data)
            {
                // Only frames whose fifth byte equals the tested value are altered. The frame is
                // cloned so the caller's buffer stays unchanged, and XOR with 0xFF always changes
                // the last byte.
                if (Corrupt && data[4] == 0x64) { data = (byte[])data.Clone(); data[data.Length - 1] ^= 0xFF; }
                return inner.Send(data);
            }
            public FSharpAsync<byte[]> Receive(int count) => inner.Receive(count);
            public void Dispose() => inner.Dispose();
        }

        [Fact]
        public async Task AuthenticatedLinkCallsThroughSignedPacketsAndRefusesWrongHmac()
        {
            // Both sides share one certificate whose kcc is 32 random bytes written as hex.
            string cert = Certificate("CA1", Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)));
            CorruptingTransport clientTransport = null;
            var (client, _) = await Connect(
                t => new ServerCommunication(new AuthenticationOptions { Transport = t, SmartCardCoordinator = new SoftwareSmartCardCoordinator(cert) }),
                t => new ClientCommunication(new AuthenticationOptions { Transport = clientTransport = new CorruptingTransport(t), SmartCardCoordinator = new SoftwareSmartCardCoordinator(cert) }));
            Assert.Equal(42, await client.ClientFunctionCallTaskAsync<int>(21, new object[] { 21 }, 1, 2, Timeout));
            clientTransport.Corrupt = true;
            // With the last byte damaged, the call is expected to end in a TimeoutException within
            // the shorter timeout rather than with an answer.
            await Assert.ThrowsAsync<TimeoutException>(() => client.ClientFunctionCallTaskAsync<int>(21, new object[] { 1 }, 1, 2, FSharpOption<int>.Some(1000)));
        }

        [Fact]
        public async Task CoordinatorLendsOneCardAndCertificatesAreChecked()
        {
            // The factory builds a software card. While that card is lent out, a second request
            // throws SmartCardAlreadyInUse until the card is released.
            var coordinator = new SingletonSmartCardCoordinator(() => new SoftwareSmartCard.SoftwareSecuritySmartCard("<c/>", new byte[32]), TimeSpan.FromMinutes(5));
            var card = await FSharpAsync.StartAsTask(coordinator.GetSmartCard(), null, null);
            await Assert.ThrowsAsync<SmartCardAlreadyInUse>(() => FSharpAsync.StartAsTask(coordinator.GetSmartCard(), null, null));
            coordinator.ReleaseSmartCard(card);
            Assert.NotNull(await FSharpAsync.StartAsTask(coordinator.GetSmartCard(), null, null));

            var caKeys = ListModule.OfSeq(new[] { "CA1" });
            // The check passes when the certificate's ca_public is in the key list; "EVIL" is not,
            // so that check errors.
            Assert.True(CertificateValidation.isSignedByAny(caKeys, Certificate("CA1", "00")).IsOk);
            Assert.True(CertificateValidation.isSignedByAny(caKeys, Certificate("EVIL", "00")).IsError);
            Assert.True(CertificateValidation.isType("device", Certificate("CA1", "00")).IsOk);
        }

        /// <summary>
        /// Adapts a delegate to IObserver. Errors and completion are ignored, so only OnNext can
        /// complete a test's wait.
        /// </summary>
        sealed class Observer<T> : IObserver<T>
        {
            readonly Action<T> next;
            public Observer(Action<T> next) { this.next = next; }
            public void OnNext(T value) => next(value);
            public void OnError(Exception error) { }
            public void OnCompleted() { }
        }
    }
}
