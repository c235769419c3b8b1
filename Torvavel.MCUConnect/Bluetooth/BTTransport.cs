using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Xamarin.Forms;
using static ZenroTra.Transport;

namespace Torvavel.MCUConnect {
    /// <summary>
    /// A byte stream as ZenroTra's transport: Send hands the bytes to send on, Receive(count) takes
    /// them from what arrives. Over a BTNativeConnection it carries the control unit's link.
    /// </summary>
    public sealed class BTTransport : ITelmeRixTransport {
        const int ConnectTimeout = 15000;

        readonly Action<byte[]> send;
        readonly ISourceBlock<byte[]> received;
        readonly IDisposable link;
        byte[] pending = new byte[0];

        public BTTransport(Action<byte[]> send, ISourceBlock<byte[]> received, IDisposable link) {
            this.send = send;
            this.received = received;
            this.link = link;
        }

        /// <summary>
        /// Hosts the machine's connection service on a new Bluetooth link (BTNativeConnection.Create,
        /// else on Android the one the app registers) and waits until the machine has connected;
        /// null where there is no link.
        /// </summary>
        public static async Task<BTTransport> ConnectAsync(string connectionServiceID, CancellationToken cancellationToken) {
            var link = BTNativeConnection.Create != null ? BTNativeConnection.Create() : PlatformLink();
            if (link == null) {
                return null;
            }
            var connected = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            link.ConnectedToMachine += (sender, e) => connected.TrySetResult(true);
            try {
                link.StartConnectingToMachine(connectionServiceID);
                await connected.Task.WaitAsync(TimeSpan.FromMilliseconds(ConnectTimeout), cancellationToken);
            }
            catch {
                link.Dispose();
                throw;
            }
            return new BTTransport(link.Send, link.ReceivedBytes, link);
        }

        static BTNativeConnection PlatformLink() {
            try {
                return Device.RuntimePlatform == Device.Android ? DependencyService.Get<BTNativeConnection>(DependencyFetchTarget.NewInstance) : null;
            }
            catch (InvalidOperationException) {
                return null; // Xamarin.Forms is not started
            }
        }

        public FSharpAsync<Unit> Send(byte[] bytes) {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Delay(FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(_ => {
                send(bytes);
                return builder.Zero();
            }));
        }

        public FSharpAsync<byte[]> Receive(int count) {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(FSharpFunc<Unit, FSharpAsync<byte[]>>.FromConverter(_ => FSharpAsync.AwaitTask(ReceiveAsync(count))));
        }

        async Task<byte[]> ReceiveAsync(int count) {
            while (pending.Length < count) {
                pending = pending.Concat(await received.ReceiveAsync()).ToArray();
            }
            var bytes = pending.Take(count).ToArray();
            pending = pending.Skip(count).ToArray();
            return bytes;
        }

        public void Dispose() {
            link?.Dispose();
        }
    }
}
