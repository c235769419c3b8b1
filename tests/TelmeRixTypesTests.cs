/*
 * Runs the control-unit proxy against a machine-side TelmeRixCommunication on loopback and checks
 * function calls, tag writes and reads, routed device calls and notifications. Each test starts
 * the client connect with retries, then Serve accepts the single server connection and wires the
 * machine's tag getter, tag setter and function table to a shared Machine object. The assertions
 * inspect that object. The pending client task is passed into Serve, so the server side is fully
 * built before the client is awaited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using TelmeRixTypesCSharp;
using TelmeRixTypesCSharp.Devices;
using Xunit;
using ZenroTra;
using static ZenroTra.Transport;

namespace TorroVik.Tests
{
    /// <summary>
    /// The control unit's proxy (008) against 006's machine side on 127.0.0.1. Functions served:
    /// 112/113 part number, 114/115 article number, 116 own client id, 117 device id data (routed),
    /// 99 route info (recorded). Tags served: 233 seam number.
    /// </summary>
    [Collection("TorroVik.Host")] // binds port 4711, as other tests in this collection do
    public class TelmeRixTypesTests
    {
        static readonly CancellationToken None = CancellationToken.None;

        /// <summary>
        /// State that the served functions and tags write into, so a test can see what the control
        /// unit sent.
        /// </summary>
        sealed class Machine
        {
            public TelmeRixCommunication Server;
            public readonly Dictionary<int, float> Tags = new Dictionary<int, float>();
            /// <summary>
            /// Function 115 returns this until function 114 replaces it.
            /// </summary>
            public byte[] ArticleNumber = Encoding.UTF8.GetBytes("A-100");
            /// <summary>
            /// Raw route bytes from the last call of function 99; null until a routed call arrives.
            /// </summary>
            public byte[] Route;
        }

        /// <summary>
        /// Builds an immutable F# map from id/value pairs by repeated Add; if an id appears twice,
        /// the later value replaces the earlier one.
        /// </summary>
        static FSharpMap<int, T> Table<T>(params (int, T)[] entries)
        {
            var map = MapModule.Empty<int, T>();
            foreach (var (id, value) in entries) map = map.Add(id, value);
            return map;
        }

        /// <summary>The machine side on the given loopback port, accepting one control-unit connection.</summary>
        static async Task<Machine> Serve(int port, Task connected)
        {
            // This static property is set before Start so the listener binds to loopback only.
            TCP.ServerTcpTransport.BindAddress = IPAddress.Loopback;
            // Accepting starts before anything is awaited, so the client's retries find a
            // listener.
            var accepted = FSharpAsync.StartAsTask(TCP.ServerTcpTransport.Start(port), null, null);
            var machine = new Machine();
            // Each function id maps to a boxed delegate whose parameter and return types are what
            // the machine serves. Function 99 swaps the first four bytes with the rest: a route
            // holding 3 then 7 is answered with 7 then 3.
            var functions = Table<object>(
                (114, new Func<byte[], int>(a => { machine.ArticleNumber = a; return 0; })),
                (115, new Func<byte[]>(() => machine.ArticleNumber)),
                (116, new Func<uint>(() => 42u)),
                (117, new Func<uint, byte[]>(cfm => Encoding.UTF8.GetBytes("device-" + cfm))),
                (99, new Func<byte[], byte[]>(route => { machine.Route = route; return route.Skip(4).Concat(route.Take(4)).ToArray(); })));
            // The tag 233 getter returns 0 until the setter has stored a value; the setter returns
            // null as F# unit.
            machine.Server = new TelmeRixCommunication(new ZenroTra.Unauthenticated.Communication(await accepted),
                Table((233, FSharpFunc<Unit, float>.FromConverter(_ => machine.Tags.TryGetValue(233, out var v) ? v : 0f))),
                Table((233, FSharpFunc<float, Unit>.FromConverter(v => { machine.Tags[233] = v; return null; }))),
                functions);
            // Awaiting the client here means both ends are connected when Serve returns.
            await connected;
            return machine;
        }

        /// <summary>
        /// Retries only on SocketException, every 50 ms. Once attempt reaches 100 the filter no
        /// longer matches and the exception propagates, so the 101st failed try fails the test
        /// after about 5 s of waiting.
        /// </summary>
        static async Task<T> Retry<T>(Func<Task<T>> connect)
        {
            for (int attempt = 0; ; attempt++)
            {
                try { return await connect(); }
                catch (SocketException) when (attempt < 100) { await Task.Delay(50); } // listener not up yet
            }
        }

        static async Task<(Steuerungseinheit_MCU mcu, Machine machine)> Open()
        {
            // Port 0 lets the operating system pick a free port, which is read and then released
            // so Serve can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The connect task is started before Serve, because Serve waits for it to complete.
            var client = Retry(() => FSharpAsync.StartAsTask(ConnectionHelper.createConnectionToEndpoint(new IPEndPoint(IPAddress.Loopback, port), null), null, null));
            var machine = await Serve(port, client);
            return (new Steuerungseinheit_MCU(await client), machine);
        }

        [Fact]
        public async Task ConnectionFactoryOpensControlUnitAndCallsFunctions()
        {
            // createMcuConnection always uses the unit's port 4711.
            var mcu = Retry(() => ConnectionFactory.createMcuConnection(IPAddress.Loopback, null, None));
            // The server is declared before the unit, so the unit is disposed first and the server
            // last.
            using var server = (IDisposable)(await Serve(4711, mcu)).Server; // frees 127.0.0.1:4711
            using var unit = await mcu;
            Assert.Equal("A-100", Encoding.UTF8.GetString(unit.articlenumber()));
            // Function 114's delegate stores the bytes and returns 0, which is the asserted
            // result. The following read goes through function 115 and sees "B-7".
            Assert.Equal(0, await unit.setArticlenumberAsync(Encoding.UTF8.GetBytes("B-7"), 5000, None));
            Assert.Equal("B-7", await unit.articlenumber_AsTextAsync(5000, None));
        }

        [Fact]
        public async Task TagIsWrittenAndReadBack()
        {
            var (mcu, machine) = await Open();
            // The write goes through the setter table, so the machine's dictionary already holds
            // 12 before either read.
            Assert.True((await mcu.set_seamnumberAsync(12, 5000, None)).IsSuccess);
            Assert.Equal(12f, machine.Tags[233]);
            Assert.Equal(12f, (await mcu.get_seamnumberAsync(5000, None)).Value);
            // The blocking getter returns the same value as the async one.
            Assert.Equal(12f, mcu.get_seamnumber());
        }

        [Fact]
        public async Task BlockingTagWriteFailsWhenTheMachineRefusesIt()
        {
            var (mcu, machine) = await Open();
            var device = new Seam_Master(mcu, clientIdTarget: 7, clientIdSource: 3);
            // Task.Run keeps the blocking setTag call off the test thread.
            await Task.Run(() => device.setTag(233, 5f, 5000, None));
            Assert.Equal(5f, machine.Tags[233]);
            // This overload takes no timeout argument.
            await Assert.ThrowsAnyAsync<Exception>(() => Task.Run(() => device.setTag(77, 1f, None))); // the machine serves no tag 77
        }

        [Fact]
        public async Task DeviceCallIsRoutedFromSourceToTarget()
        {
            var (mcu, machine) = await Open();
            var device = new Motorregler_SR63(mcu, clientIdTarget: 7, clientIdSource: 3);
            // Function 117 answers "device-" followed by its argument, so 5 gives "device-5".
            Assert.Equal("device-5", Encoding.UTF8.GetString(await device.getDeviceIDDataAsync(5, 5000, None)));
            // The route recorded by function 99 holds the source client id 3 first and the target
            // id 7 second, each read as a 32-bit integer.
            Assert.Equal(3, BitConverter.ToInt32(machine.Route, 0));
            Assert.Equal(7, BitConverter.ToInt32(machine.Route, 4));
        }

        [Fact]
        public async Task NotificationsReachTheControlUnit()
        {
            var (mcu, machine) = await Open();
            // TrySetResult lets any repeat notification pass silently after the first value has
            // completed the task.
            var logon = new TaskCompletionSource<byte[]>();
            var seam = new TaskCompletionSource<float>();
            mcu.GetNotification(8).Subscribe(new Observer<byte[]>(b => logon.TrySetResult(b)));
            mcu.notify_seamnumber().Subscribe(new Observer<float>(v => seam.TrySetResult(v)));
            ((ITelmeRixNotification)machine.Server).NotifyTag(233, 4f);
            // Notifier 8 is fed through the generic notifier-update function rather than a tag;
            // WaitAsync caps each wait at 5 s.
            await ((ITelmeRixCommunicationCS)machine.Server).FunctionCallTaskAsync(TelmeRixCommunication.NotifierUpdateFunctionId, new object[] { 8, Encoding.UTF8.GetBytes("<logon/>") }, FSharpOption<int>.Some(5000));
            Assert.Equal("<logon/>", Encoding.UTF8.GetString(await logon.Task.WaitAsync(TimeSpan.FromSeconds(5))));
            Assert.Equal(4f, await seam.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        }

        [Fact]
        public async Task DeviceListGivesOwnAndSelectedClientId()
        {
            var (mcu, machine) = await Open();
            // The selector below picks device id 2, whose client id is 20. The expected pair is
            // 42, served as the unit's own client id by function 116, and 20.
            var xml = DeviceXml.toXml(new[] { new TelmeRixDevice(1, 10, "127.0.0.1", 5), new TelmeRixDevice(2, 20, "127.0.0.1", 5) });
            var ids = mcu.getNextDevicePresentNotificationAsync(devices => devices.Single(d => d.DeviceId == 2).ClientId);
            // The unit takes the first device list after it subscribed: the machine repeats it until then.
            for (int i = 0; i < 50 && !ids.IsCompleted; i++)
            {
                await ((ITelmeRixCommunicationCS)machine.Server).FunctionCallTaskAsync(TelmeRixCommunication.NotifierUpdateFunctionId, new object[] { 1, Encoding.UTF8.GetBytes(xml) }, FSharpOption<int>.Some(5000));
                await Task.WhenAny(ids, Task.Delay(100));
            }
            Assert.Equal(Tuple.Create(42, 20), await ids.WaitAsync(TimeSpan.FromSeconds(1)));
        }

        /// <summary>
        /// Minimal observer that forwards values only; errors and completion are ignored.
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
