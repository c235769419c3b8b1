/*
 * Refreshes an observable machine list with one search round. Once the app is active, it starts a
 * Bluetooth scan and, in parallel, probes the search addresses plus those of the listed machines.
 * It then probes any new addresses the scanned machines reported. Results are merged by ID:
 * machines not found leave the list, and the rest are updated in place or added.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torvavel.MCUConnect.TCP;
using Xamarin.Forms;

namespace Torvavel.MCUConnect {
    /// <summary>
    /// Searches the machines: asks the web server at each search address (TCPSearchHint) and at the
    /// addresses of the machines already listed, and runs a Bluetooth scan where the platform has a
    /// scanner. The list then holds one MachineConnection per machine found.
    /// </summary>
    public static class MachineFinder {
        /// <summary>
        /// Cancellation surfaces as an exception before the list is touched, so a canceled search
        /// leaves the list as it was.
        /// </summary>
        public static async Task UpdateMachinesListAsync(ObservableCollection<IMachineConnection> machines, CancellationToken cancellationToken) {
            // Blocks while StopActivity is in effect, so no search runs while the app sleeps.
            await MCUConnectionMessenger.WaitUntilActiveAsync(cancellationToken);

            // Started but not awaited, so the scan runs alongside the network probes.
            var scan = ScanBluetoothAsync(cancellationToken);
            var addresses = TCPSearchHint.Current.Addresses
                .Concat(machines.OfType<MachineConnection>().SelectMany(machine => machine.WebAddresses))
                .Distinct()
                .ToList();
            // ProbeAsync gives null where no machine answers; those nulls stay here and are
            // dropped at the merge.
            var answers = (await Task.WhenAll(addresses.Select(address => MachineConnection.ProbeAsync(address, cancellationToken)))).ToList();

            // A machine that a scan found over Bluetooth may also answer at the addresses it told.
            var bluetooth = await scan;
            // Each reported IP becomes a search address; unparsable ones and ones already probed
            // are skipped, so an IP that is also a hint is not asked twice.
            var bluetoothAddresses = bluetooth.SelectMany(machine => machine.KnownIPAddresses)
                .Select(ip => TCPSearchHint.ParseAddress(ip.ToString()))
                .Where(address => address != null && !addresses.Contains(address))
                .Distinct();
            answers.AddRange(await Task.WhenAll(bluetoothAddresses.Select(address => MachineConnection.ProbeAsync(address, cancellationToken))));
            cancellationToken.ThrowIfCancellationRequested();

            var found = new Dictionary<string, MachineConnection>();
            // Network answers come before Bluetooth ones, so a machine found both ways keeps its
            // network entry as the base and takes the scan's details into it.
            foreach (var machine in answers.Where(answer => answer != null).Concat(bluetooth)) {
                foreach (var address in machine.WebAddresses) {
                    // Only network answers carry web addresses; scanned machines have none.
                    TCPSearchHint.Current.Found(address);
                }
                if (found.TryGetValue(machine.ID, out var known)) {
                    // Update overwrites Services with the newer entry's, so the union is taken
                    // first and set back afterwards: Wifi|Torvavel4Fd plus Bluetooth gives All.
                    var services = known.Services | machine.Services;
                    known.Update(machine);
                    known.Services = services;
                }
                else {
                    found[machine.ID] = machine;
                }
            }

            // ToList copies the matches first, because removing from the collection while
            // enumerating it would throw.
            foreach (var gone in machines.OfType<MachineConnection>().Where(machine => !found.ContainsKey(machine.ID)).ToList()) {
                machines.Remove(gone);
            }
            foreach (var machine in found.Values) {
                var listed = machines.OfType<MachineConnection>().FirstOrDefault(connection => connection.ID == machine.ID);
                // Listed machines are updated in place so whatever holds them keeps the same
                // objects; new ones are appended.
                if (listed != null) {
                    listed.Update(machine);
                }
                else {
                    machines.Add(machine);
                }
            }
        }

        /// <summary>
        /// Gives an empty array when there is no scanner, Bluetooth is unavailable or the scan
        /// fails; a failure during cancellation passes out.
        /// </summary>
        static async Task<MachineConnection[]> ScanBluetoothAsync(CancellationToken cancellationToken) {
            var scanner = BTMachineScanner.Current ?? PlatformScanner();
            if (scanner == null || !scanner.IsBluetoothAvailable) {
                return new MachineConnection[0];
            }
            try {
                var parameters = await scanner.ScanAsync(cancellationToken) ?? new MachineConnectionParameterset[0];
                // Entries without a serial number are dropped, since the serial number becomes the
                // machine's ID.
                return parameters.Where(machine => !string.IsNullOrEmpty(machine.SerialNumber)).Select(MachineConnection.FromBluetooth).ToArray();
            }
            catch (Exception ex) when (!cancellationToken.IsCancellationRequested) {
                MCUDebug.WriteLine($"Bluetooth scan failed: {ex.Message}");
                return new MachineConnection[0];
            }
        }

        /// <summary>On Android the app registers its scanner (BTMachineScanner_Droid) with the DependencyService.</summary>
        static BTMachineScanner PlatformScanner() {
            try {
                return Device.RuntimePlatform == Device.Android ? DependencyService.Get<BTMachineScanner>() : null;
            }
            catch (InvalidOperationException) {
                return null; // Xamarin.Forms is not started
            }
        }
    }
}
