/*
 * Keeps a self-repairing link to one machine's control unit in the background. Setting
 * MachineConnection or ShouldAutoconnect calls UpdateLink, which starts a single KeepLinkAsync
 * loop when none is running; StopLink cancels that loop and resets the link, Error and the state.
 * The loop connects through ConnectAsync and reports Connected only after a first get_error read
 * has answered. It then reads again every PollInterval, and after any failure it closes the link,
 * shows NotConnected and waits RetryDelay before it tries again. Every state change goes through
 * SetStateAsync, which raises PropertyChanged and then calls OnConnectionStateChangedAsync for
 * subclasses; ConnectAsync and ProzessTelmerixCommand open separate links that never touch this
 * state.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TelmeRixTypesCSharp;
using TelmeRixTypesCSharp.Devices;
using ZenroTra;
using Torvavel.MCUConnect.Resources;
using ZenroTra.Authenticated;

namespace Torvavel.MCUConnect.TelmeRixSupport {
    /// <summary>
    /// A model that works on a machine's control unit. While ShouldAutoconnect is on and a machine
    /// is set, it keeps a link to that control unit: it connects, reads the machine's error state
    /// every few seconds (which also tells that the link still stands) and connects again after
    /// the link broke or Disconnect closed it.
    /// </summary>
    public abstract class TelmeRixBasedModel : INotifyPropertyChanged, IDisposable {
        /// <summary>
        /// Times in milliseconds: the pause between two error reads, the timeout handed to each
        /// get_error call, and the wait after a lost link before the next attempt (Disconnect uses
        /// it too).
        /// </summary>
        const int PollInterval = 2000;
        const int PollTimeout = 5000;
        const int RetryDelay = 3000;

        /// <summary>
        /// Every link token is linked to this source, so Dispose cancels a running loop; it also
        /// ends DisposedDelay early.
        /// </summary>
        readonly CancellationTokenSource disposeCancellation = new CancellationTokenSource();
        MachineConnection machineConnection;
        bool shouldAutoconnect;
        ConnectionState actualConnectionState = ConnectionState.NotConnected;
        /// <summary>
        /// Non-null while a loop has been started for the current settings; UpdateLink starts a new
        /// loop only when it is null, and StopLink cancels it and sets it back to null.
        /// </summary>
        CancellationTokenSource linkCancellation;
        /// <summary>
        /// Set by the loop once a link is open; the loop polls only while this field still holds
        /// its own link, so clearing it through CloseMcu also ends the polling.
        /// </summary>
        Steuerungseinheit_MCU mcu;
        int error;
        bool disposed;

        public event PropertyChangedEventHandler PropertyChanged;

        protected TelmeRixBasedModel() {
        }

        /// <summary>The certificate this model shows the control unit.</summary>
        protected abstract string Certificate { get; }

        public MachineConnection MachineConnection {
            get => machineConnection;
            set {
                if (machineConnection != value) {
                    // The old machine's loop is cancelled and its link closed before the field
                    // changes, so no loop keeps working on the previous machine; UpdateLink(0)
                    // then starts the new machine's link without delay.
                    StopLink();
                    machineConnection = value;
                    FirePropertyChanged(nameof(MachineConnection));
                    FirePropertyChanged(nameof(MachineName));
                    FirePropertyChanged(nameof(MachineID));
                    OnMachineConnectionChanged();
                    UpdateLink(0);
                }
            }
        }

        public bool ShouldAutoconnect {
            get => shouldAutoconnect;
            set {
                if (shouldAutoconnect != value) {
                    shouldAutoconnect = value;
                    FirePropertyChanged(nameof(ShouldAutoconnect));
                    // Turning the flag on starts a loop at once; turning it off reaches StopLink
                    // through UpdateLink's else branch.
                    UpdateLink(0);
                }
            }
        }

        public ConnectionState ActualConnectionState => actualConnectionState;

        public bool IsConnected => actualConnectionState == ConnectionState.Connected;

        public string MachineName => MachineConnection?.Name;

        public string MachineID => MachineConnection?.ID;

        /// <summary>The machine's error number (0: none) while connected.</summary>
        public int Error {
            get => error;
            private set {
                if (error != value) {
                    error = value;
                    FirePropertyChanged(nameof(Error));
                }
            }
        }

        /// <summary>The connected control unit; null while not connected.</summary>
        protected Steuerungseinheit_MCU MCU => IsConnected ? mcu : null;

        /// <summary>Closes the link; with ShouldAutoconnect on, it is opened again a little later.</summary>
        public void Disconnect() {
            // StopLink sets linkCancellation to null, so UpdateLink can start a fresh loop; that
            // loop waits RetryDelay (3000 ms) before its first attempt.
            StopLink();
            UpdateLink(RetryDelay);
        }

        /// <summary>
        /// Runs <paramref name="command"/> on the machine's control unit over a link of its own,
        /// which is closed afterwards.
        /// </summary>
        public static async Task<T> ProzessTelmerixCommand<T>(MachineConnection machineConnection, string certificate, CancellationToken cancellationToken, Func<Steuerungseinheit_MCU, Task<T>> command) {
            // The using closes the link even when the command throws.
            using (var mcu = await ConnectAsync(machineConnection, certificate, cancellationToken)) {
                return await command(mcu);
            }
        }

        /// <summary>The text of the status bar for a machine.</summary>
        protected async Task<string> StatusBarTextAsync(MachineConnection machineConnection, bool isConnected, string machineName) {
            if (machineConnection == null) {
                return "";
            }
            if (isConnected) {
                return string.Format(MachineSelectResources.StatusConnected, machineName);
            }
            // IsPaired is null while pairing is not yet known, and then it is fetched; only a
            // result of false gives the "not paired" text, while true or null gives "not
            // connected".
            var paired = machineConnection.IsPaired ?? await machineConnection.RefreshIsPairedAsync();
            return string.Format(paired == false ? MachineSelectResources.StatusNotPaired : MachineSelectResources.StatusNotConnected, machineName);
        }

        /// <summary>Waits, and ends early without error when the model is disposed.</summary>
        protected Task DisposedDelay(int milliseconds) {
            // The empty continuation swallows the cancellation, so the returned task ends normally
            // instead of as cancelled when the model is disposed.
            return Task.Delay(milliseconds, disposeCancellation.Token).ContinueWith(delay => { }, TaskContinuationOptions.ExecuteSynchronously);
        }

        /// <summary>Called on every change of ActualConnectionState.</summary>
        protected virtual Task OnConnectionStateChangedAsync() {
            return Task.CompletedTask;
        }

        protected virtual void OnMachineConnectionChanged() {
        }

        protected void FirePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Tries the machine's addresses in turn; a machine reached only over Bluetooth is reached over
        /// the phone's Bluetooth link, where there is one. The control unit checks the certificate.
        /// </summary>
        internal static async Task<Steuerungseinheit_MCU> ConnectAsync(MachineConnection machineConnection, string certificate, CancellationToken cancellationToken) {
            // Bluetooth is tried only for a machine without the Wifi service that has a
            // ConnectionServiceID; when BTTransport returns null, the network addresses below are
            // tried instead.
            if (!machineConnection.Services.HasFlag(MachineServices.Wifi) && machineConnection.ConnectionServiceID != null) {
                var transport = await BTTransport.ConnectAsync(machineConnection.ConnectionServiceID, cancellationToken);
                if (transport != null) {
                    return new Steuerungseinheit_MCU(ConnectionHelper.createConnection(transport, new SoftwareSmartCardCoordinator(certificate)));
                }
            }
            // Thrown as it stands when KnownIPAddresses is empty.
            Exception last = new InvalidOperationException($"No address of {machineConnection.Name} is known.");
            // Addresses are tried in order, and the first that connects is returned; ToList
            // iterates over a copy of the list.
            foreach (var address in machineConnection.KnownIPAddresses.ToList()) {
                try {
                    return await ConnectionFactory.createMcuConnection(address, new SoftwareSmartCardCoordinator(certificate), cancellationToken);
                }
                catch (Exception ex) when (!cancellationToken.IsCancellationRequested) {
                    last = ex;
                }
            }
            // When every address fails, the last one's exception is thrown; with two failing
            // addresses, it is the second one's.
            throw last;
        }

        void UpdateLink(int delay) {
            if (shouldAutoconnect && machineConnection != null && !disposed) {
                // At most one loop runs at a time; while one is running, a further call does
                // nothing and its delay is ignored.
                if (linkCancellation == null) {
                    linkCancellation = CancellationTokenSource.CreateLinkedTokenSource(disposeCancellation.Token);
                    // The task is not awaited: the loop ends through its token and handles its own
                    // cancellation.
                    _ = KeepLinkAsync(machineConnection, delay, linkCancellation.Token);
                }
            }
            else {
                StopLink();
            }
        }

        void StopLink() {
            // The loop is cancelled before the link is closed, so a failing read is seen as a
            // cancellation and is not logged and retried as a lost link.
            linkCancellation?.Cancel();
            linkCancellation = null;
            CloseMcu();
            Error = 0;
            // Not awaited, so the state handlers run without holding up the setter that called
            // StopLink.
            _ = SetStateAsync(ConnectionState.NotConnected);
        }

        void CloseMcu() {
            var open = mcu;
            // The field is cleared before Dispose: the loop's check mcu == opened then fails, and
            // a second call finds nothing to close; an error while closing is only logged.
            mcu = null;
            try {
                open?.Dispose();
            }
            catch (Exception ex) {
                MCUDebug.WriteLine($"Closing the link failed: {ex.Message}");
            }
        }

        async Task KeepLinkAsync(MachineConnection connection, int delay, CancellationToken cancellationToken) {
            try {
                // Zero when the link is started from a property setter, and RetryDelay when it is
                // started from Disconnect.
                await Task.Delay(delay, cancellationToken);
                while (!cancellationToken.IsCancellationRequested) {
                    await MCUConnectionMessenger.WaitUntilActiveAsync(cancellationToken);
                    await SetStateAsync(ConnectionState.Connecting);
                    try {
                        var opened = await ConnectAsync(connection, Certificate, cancellationToken);
                        // A link that opens after cancellation is closed here, because it was
                        // never stored in mcu where StopLink or Dispose could close it.
                        if (cancellationToken.IsCancellationRequested) {
                            opened.Dispose();
                            break;
                        }
                        mcu = opened;
                        // The link counts as standing once the control unit has answered.
                        await ReadErrorAsync(opened, cancellationToken);
                        await SetStateAsync(ConnectionState.Connected);
                        // A failed or timed-out read throws to the catch below, which ends the
                        // polling and leads to a reconnect.
                        while (mcu == opened) {
                            await Task.Delay(PollInterval, cancellationToken);
                            await ReadErrorAsync(opened, cancellationToken);
                        }
                    }
                    catch (Exception ex) when (!cancellationToken.IsCancellationRequested) {
                        MCUDebug.WriteLine($"Link to {connection.Name}: {ex.Message}");
                    }
                    // After cancellation the canceller has already closed this link, and mcu may
                    // by now hold the link of a newer loop, which must stay open.
                    if (!cancellationToken.IsCancellationRequested) {
                        CloseMcu();
                    }
                    Error = 0;
                    await SetStateAsync(ConnectionState.NotConnected);
                    // Cancellation during this wait throws OperationCanceledException, which the
                    // outer catch takes as the normal end of the loop.
                    await Task.Delay(RetryDelay, cancellationToken);
                }
            }
            catch (Exception ex) when (cancellationToken.IsCancellationRequested) {
                MCUDebug.WriteLine($"Link to {connection.Name} closed: {ex.Message}");
            }
        }

        async Task ReadErrorAsync(Steuerungseinheit_MCU opened, CancellationToken cancellationToken) {
            // get_error is called through Task.Run with the PollTimeout of 5000 ms.
            var value = await Task.Run(() => opened.get_error(PollTimeout, cancellationToken));
            // A value read after cancellation is dropped, so Error stays at the 0 that StopLink
            // set.
            cancellationToken.ThrowIfCancellationRequested();
            Error = (int)value;
        }

        async Task SetStateAsync(ConnectionState state) {
            // Setting the same state twice raises no events and does not call the handler.
            if (actualConnectionState == state) {
                return;
            }
            bool wasConnected = IsConnected;
            actualConnectionState = state;
            FirePropertyChanged(nameof(ActualConnectionState));
            // IsConnected changes only when Connected is entered or left: going from NotConnected
            // to Connecting raises the event for ActualConnectionState alone.
            if (wasConnected != IsConnected) {
                FirePropertyChanged(nameof(IsConnected));
            }
            // A failing subclass handler is only logged, so it cannot break the link loop that
            // awaits this method.
            try {
                await OnConnectionStateChangedAsync();
            }
            catch (Exception ex) {
                MCUDebug.WriteLine($"Connection state handler failed: {ex.Message}");
            }
        }

        protected virtual void Dispose(bool disposing) {
            if (!disposed && disposing) {
                // Once disposed is set, UpdateLink never starts another loop.
                disposed = true;
                disposeCancellation.Cancel();
                linkCancellation = null;
                CloseMcu();
                // The field is set directly, so disposing raises no PropertyChanged and does not
                // call OnConnectionStateChangedAsync.
                actualConnectionState = ConnectionState.NotConnected;
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
