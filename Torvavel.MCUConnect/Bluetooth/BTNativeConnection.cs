using System;
using System.Threading.Tasks.Dataflow;

namespace Torvavel.MCUConnect {
    /// <summary>
    /// Base of the platform Bluetooth data links to one machine: bytes from the machine come out of
    /// ReceivedBytes, Send queues bytes for it, and the events tell when the machine is connected.
    /// </summary>
    public abstract class BTNativeConnection : IDisposable {
        protected readonly BufferBlock<byte[]> btReceiver = new BufferBlock<byte[]>();

        /// <summary>
        /// Makes a link, set in code; null where none is set. On Android the platform's link
        /// (BTNativeConnection_Droid) is registered with Xamarin.Forms' DependencyService.
        /// </summary>
        public static Func<BTNativeConnection> Create { get; set; }

        public event EventHandler ConnectedToMachine;
        public event EventHandler DisconnectedFromMachine;

        public abstract bool IsConnected { get; }

        public abstract string ActualConnectionServiceID { get; }

        public abstract void StartConnectingToMachine(string connectionServiceID);

        protected abstract void CleanupPeripheralConnection(bool shouldCallDisconnectedEvent = true);

        protected abstract void SendBytesToClientWriteChar(byte[] bytesToSend);

        public ISourceBlock<byte[]> ReceivedBytes => btReceiver;

        public void Send(byte[] bytes) {
            SendBytesToClientWriteChar(bytes);
        }

        public void Disconnect() {
            CleanupPeripheralConnection();
        }

        protected void CallConnectedToMachineWhenDone() {
            ConnectedToMachine?.Invoke(this, EventArgs.Empty);
        }

        protected void CallDisconnectedFromMachine() {
            DisconnectedFromMachine?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                btReceiver.Complete();
            }
        }
    }
}
