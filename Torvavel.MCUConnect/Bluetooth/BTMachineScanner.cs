using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Torvavel.MCUConnect {
    /// <summary>
    /// Base of the platform Bluetooth scanners. While a scan runs, the platform side hands over each
    /// value a machine writes (keyed by the machine's Bluetooth ID); a machine counts as found once
    /// all its values have arrived, and EndScan returns the machines found.
    /// </summary>
    public abstract class BTMachineScanner {
        static readonly string[] attributeNames = { "Name", "Addresses", "SerialNumber", "PlatformVersion", "ConnectionServiceID" };

        readonly object scanLock = new object();
        Dictionary<object, Dictionary<string, object>> received;

        /// <summary>
        /// A scanner set in code; while null, MachineFinder takes the one the platform registers with
        /// Xamarin.Forms' DependencyService (on Android a BTMachineScanner_Droid).
        /// </summary>
        public static BTMachineScanner Current { get; set; }

        /// <summary>
        /// Names this phone's scans in what it advertises, so a machine answers the scan of this phone.
        /// </summary>
        public static ushort GlobalScanID { get; } = (ushort)new Random().Next(1, ushort.MaxValue);

        public abstract bool IsBluetoothAvailable { get; }

        public abstract Task<MachineConnectionParameterset[]> ScanAsync(CancellationToken cancellation);

        /// <summary>Called each time a machine's values are complete.</summary>
        protected virtual void OnFoundConnectionParameterSet() {
        }

        /// <summary>Starts collecting; null when a scan already runs. Disposing the result ends the scan.</summary>
        protected IDisposable InitScan() {
            lock (scanLock) {
                if (received != null) {
                    return null;
                }
                received = new Dictionary<object, Dictionary<string, object>>();
                return new ScanBlocker(this);
            }
        }

        protected MachineConnectionParameterset[] EndScan() {
            lock (scanLock) {
                return (received ?? new Dictionary<object, Dictionary<string, object>>())
                    .Where(machine => IsComplete(machine.Value))
                    .Select(machine => new MachineConnectionParameterset {
                        BluetoothID = machine.Key.ToString(),
                        Name = (string)machine.Value["Name"],
                        Addresses = (IPAddress[])machine.Value["Addresses"],
                        SerialNumber = (string)machine.Value["SerialNumber"],
                        PlatformVersion = (string)machine.Value["PlatformVersion"],
                        ConnectionServiceID = machine.Value["ConnectionServiceID"].ToString()
                    })
                    .ToArray();
            }
        }

        protected void ReceivedAttribute(object blueToothID, string name, object data) {
            bool completed;
            lock (scanLock) {
                if (received == null) {
                    return;
                }
                if (!received.TryGetValue(blueToothID, out var values)) {
                    received[blueToothID] = values = new Dictionary<string, object>();
                }
                bool wasComplete = IsComplete(values);
                values[name] = data;
                completed = !wasComplete && IsComplete(values);
            }
            if (completed) {
                OnFoundConnectionParameterSet();
            }
        }

        /// <summary>A machine writes its IPv4 addresses as 4 bytes each, in network order.</summary>
        public static IEnumerable<IPAddress> GetIPAddressfromBTArray(byte[] value) {
            for (int i = 0; i + 4 <= value.Length; i += 4) {
                yield return new IPAddress(value.Skip(i).Take(4).ToArray());
            }
        }

        static bool IsComplete(Dictionary<string, object> values) {
            return attributeNames.All(values.ContainsKey);
        }

        sealed class ScanBlocker : IDisposable {
            readonly BTMachineScanner scanner;

            public ScanBlocker(BTMachineScanner scanner) {
                this.scanner = scanner;
            }

            public void Dispose() {
                lock (scanner.scanLock) {
                    scanner.received = null;
                }
            }
        }
    }
}
