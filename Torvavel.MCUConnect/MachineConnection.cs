using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Newtonsoft.Json.Linq;
using Torvavel.MCUConnect.TCP;
using Xamarin.Essentials;

namespace Torvavel.MCUConnect {
    /// <summary>
    /// One machine: where it is reached and what it told about itself. Its ID is the serial number
    /// of its power source. Its web server (at the addresses the search found it) serves:
    /// GET /dyn/deviceversion.xml (with ?devicetype=1 the devices carry their type element) the
    /// device version XML; GET /dyn/ispaired?client={this phone's ID} "1" when this phone is paired
    /// with the machine, "0" when not; POST /dyn/pair?client={this phone's ID} pairs the phone
    /// while the machine is in pairing mode; and files such as /dyn/possiblelic.xml.
    /// </summary>
    public class MachineConnection : IMachineConnection, INotifyPropertyChanged {
        public const int DefaultHTTPSPort = 443;

        internal const string DeviceVersionPath = "/dyn/deviceversion.xml";
        internal const string IsPairedPath = "/dyn/ispaired";
        internal const string PairPath = "/dyn/pair";

        const string ClientIDKey = "Torvavel.MCUConnect.ClientID";
        const string CredentialsKey = "Torvavel.MCUConnect.MachineCredentials";

        static readonly HttpClient httpClient = NewMachineHttpClient();
        static Task<string> clientID;

        readonly object addressLock = new object();
        readonly List<Uri> webAddresses;
        IPAddress[] bluetoothAddresses = new IPAddress[0];
        string bluetoothPlatformVersion;
        string name;
        MachineServices services;
        bool? isPaired;

        public event PropertyChangedEventHandler PropertyChanged;

        internal MachineConnection(string id, string name, IEnumerable<Uri> webAddresses, MachineServices services) {
            ID = id;
            this.name = name;
            this.webAddresses = webAddresses.Distinct().ToList();
            this.services = services;
        }

        public string ID { get; }

        public string Name {
            get => name;
            private set => Set(ref name, value, nameof(Name));
        }

        public MachineServices Services {
            get => services;
            internal set => Set(ref services, value, nameof(Services));
        }

        /// <summary>The services that carry a network connection, fastest first.</summary>
        public IEnumerable<MachineServices> ServicesBySpeed =>
            new[] { MachineServices.Wifi, MachineServices.Bluetooth }.Where(service => Services.HasFlag(service));

        /// <summary>Null until the machine has told.</summary>
        public bool? IsPaired {
            get => isPaired;
            private set => Set(ref isPaired, value, nameof(IsPaired));
        }

        public XmlDocument DeviceVersion { get; private set; }

        public DateTime LastDeviceVersionUpdate { get; private set; }

        public IEnumerable<IPAddress> KnownIPAddresses =>
            WebAddresses.Select(address => IPAddress.TryParse(address.Host, out var ip) ? ip : null)
                .Where(ip => ip != null)
                .Concat(bluetoothAddresses)
                .Distinct();

        /// <summary>The machine's web server, the address that answered last first.</summary>
        internal IReadOnlyList<Uri> WebAddresses {
            get {
                lock (addressLock) {
                    return webAddresses.ToArray();
                }
            }
        }

        internal string BluetoothID { get; private set; }

        /// <summary>The service the phone hosts for the machine's Bluetooth link, as its scan told.</summary>
        internal string ConnectionServiceID { get; private set; }

        public static MachineConnection GetConnection(JToken json) {
            var connection = new MachineConnection(
                (string)json["id"] ?? throw new ArgumentException("The machine has no ID.", nameof(json)),
                (string)json["name"],
                (json["addresses"] as JArray ?? new JArray()).Select(address => TCPSearchHint.ParseAddress((string)address)).Where(address => address != null),
                (MachineServices)((int?)json["services"] ?? 0));
            connection.BluetoothID = (string)json["bluetoothId"];
            connection.bluetoothPlatformVersion = (string)json["platformVersion"];
            return connection;
        }

        public JToken ToJson() {
            return new JObject {
                ["id"] = ID,
                ["name"] = Name,
                ["addresses"] = new JArray(WebAddresses.Select(address => address.ToString())),
                ["services"] = (int)Services,
                ["bluetoothId"] = BluetoothID,
                ["platformVersion"] = PlatformVersion
            };
        }

        /// <summary>The version of the machine's Image software, or what its Bluetooth scan or the stored machine told.</summary>
        string PlatformVersion => DeviceVersion?.SelectSingleNode("//sw[name = \"Image\"]/version")?.InnerText ?? bluetoothPlatformVersion;

        /// <summary>
        /// Whether the machine's platform (PlatformVersion) is at least major.minor.patch; null while
        /// the version is not known.
        /// </summary>
        public bool? CheckPlatfomVersion(int major, int minor, int patch) {
            var match = Regex.Match(PlatformVersion ?? "", @"^\s*(\d+)\.(\d+)(?:\.(\d+))?");
            if (!match.Success) {
                return null;
            }
            var version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), match.Groups[3].Success ? int.Parse(match.Groups[3].Value) : 0);
            return version >= new Version(major, minor, patch);
        }

        /// <summary>Loads the device version from the machine; null when it can't be had.</summary>
        public async Task<XmlDocument> RefreshDeviceVersionAsync(CancellationToken cancellationToken = default, bool withDevicetype = true) {
            try {
                var document = ParseXml(await GetStringAsync(DeviceVersionPath + (withDevicetype ? "?devicetype=1" : ""), cancellationToken));
                DeviceVersion = document;
                LastDeviceVersionUpdate = DateTime.Now;
                Name = NameOf(document) ?? Name;
                return document;
            }
            catch (Exception ex) when (!(ex is OperationCanceledException) || !cancellationToken.IsCancellationRequested) {
                MCUDebug.WriteLine($"Device version of {ID}: {ex.Message}");
                return null;
            }
        }

        /// <summary>Asks the machine whether this phone is paired with it; null when it doesn't answer.</summary>
        public async Task<bool?> RefreshIsPairedAsync(CancellationToken cancellationToken = default) {
            bool? paired = null;
            try {
                var answer = (await GetStringAsync(IsPairedPath + "?client=" + Uri.EscapeDataString(await ClientIDAsync()), cancellationToken)).Trim();
                paired = answer == "1" ? true : answer == "0" ? false : (bool?)null;
            }
            catch (Exception ex) when (!(ex is OperationCanceledException) || !cancellationToken.IsCancellationRequested) {
                MCUDebug.WriteLine($"Pairing state of {ID}: {ex.Message}");
            }
            IsPaired = paired;
            return paired;
        }

        /// <summary>
        /// Asks the machine to pair with this phone (POST /dyn/pair?client={this phone's ID}, the
        /// phone's name as body); a machine in pairing mode takes it. Whether it did, RefreshIsPairedAsync tells.
        /// </summary>
        internal async Task RequestPairingAsync(CancellationToken cancellationToken) {
            var path = PairPath + "?client=" + Uri.EscapeDataString(await ClientIDAsync());
            foreach (var address in WebAddresses) {
                try {
                    using (var response = await httpClient.PostAsync(new Uri(address, path), new StringContent(DeviceInfo.Name), cancellationToken)) {
                        MCUDebug.WriteLine($"Pairing with {Name}: {(int)response.StatusCode}");
                        return;
                    }
                }
                catch (Exception ex) when (!cancellationToken.IsCancellationRequested) {
                    MCUDebug.WriteLine($"Pairing with {Name} at {address}: {ex.Message}");
                }
            }
        }

        /// <summary>A file from the machine's web server, e.g. "/dyn/possiblelic.xml".</summary>
        public Task<string> LoadFileAsync(string path, CancellationToken cancellationToken) {
            return GetStringAsync(path, cancellationToken);
        }

        /// <summary>
        /// Where to open a TCP connection to the machine's <paramref name="port"/> over the given
        /// service; the machine's web server port (DefaultHTTPSPort) is the one it was found at.
        /// Dispose the result when done. Only the network carries TCP here.
        /// </summary>
        public IDisposable GetTCPEndPoint(int port, out IPEndPoint endPoint, MachineServices service, CancellationToken cancellationToken) {
            if (service != MachineServices.Wifi || !Services.HasFlag(MachineServices.Wifi)) {
                throw new NotSupportedException($"No TCP connection to {Name} over {service}.");
            }
            var address = WebAddresses.FirstOrDefault() ?? throw new InvalidOperationException($"No address of {Name} is known.");
            var ip = IPAddress.TryParse(address.Host, out var parsed) ? parsed : Dns.GetHostAddresses(address.Host).First();
            endPoint = new IPEndPoint(ip, port == DefaultHTTPSPort ? address.Port : port);
            return new NoRoute();
        }

        public static (string username, string password, bool remember) MachineCredentials() {
            var stored = Task.Run(() => SecureStorage.GetAsync(CredentialsKey)).GetAwaiter().GetResult();
            if (string.IsNullOrEmpty(stored)) {
                return (null, null, false);
            }
            var json = JObject.Parse(stored);
            return ((string)json["username"], (string)json["password"], (bool?)json["remember"] ?? false);
        }

        public static void StoreMachineCredentials(string username, string password, bool remember) {
            var json = new JObject { ["username"] = username, ["password"] = password, ["remember"] = remember };
            Task.Run(() => SecureStorage.SetAsync(CredentialsKey, json.ToString())).GetAwaiter().GetResult();
        }

        /// <summary>This phone's ID towards the machines (made once, then kept).</summary>
        internal static Task<string> ClientIDAsync() {
            return LazyInitializer.EnsureInitialized(ref clientID, async () => {
                var id = await SecureStorage.GetAsync(ClientIDKey);
                if (string.IsNullOrEmpty(id)) {
                    id = Guid.NewGuid().ToString("N");
                    await SecureStorage.SetAsync(ClientIDKey, id);
                }
                return id;
            });
        }

        /// <summary>Takes what a search found out about this machine.</summary>
        internal void Update(MachineConnection found) {
            lock (addressLock) {
                foreach (var address in found.WebAddresses.Reverse()) {
                    webAddresses.Remove(address);
                    webAddresses.Insert(0, address);
                }
            }
            if (found.DeviceVersion != null) {
                DeviceVersion = found.DeviceVersion;
                LastDeviceVersionUpdate = found.LastDeviceVersionUpdate;
            }
            bluetoothAddresses = found.bluetoothAddresses;
            bluetoothPlatformVersion = found.bluetoothPlatformVersion ?? bluetoothPlatformVersion;
            BluetoothID = found.BluetoothID ?? BluetoothID;
            ConnectionServiceID = found.ConnectionServiceID ?? ConnectionServiceID;
            Name = found.Name ?? Name;
            Services = found.Services;
        }

        /// <summary>The machine whose web server answers at <paramref name="address"/>; null when none does.</summary>
        internal static async Task<MachineConnection> ProbeAsync(Uri address, CancellationToken cancellationToken) {
            try {
                using (var response = await httpClient.GetAsync(new Uri(address, DeviceVersionPath + "?devicetype=1"), cancellationToken)) {
                    response.EnsureSuccessStatusCode();
                    var document = ParseXml(await response.Content.ReadAsStringAsync());
                    var id = IDOf(document);
                    if (string.IsNullOrEmpty(id)) {
                        return null;
                    }
                    return new MachineConnection(id, NameOf(document), new[] { address }, MachineServices.Wifi | MachineServices.Torvavel4Fd) {
                        DeviceVersion = document,
                        LastDeviceVersionUpdate = DateTime.Now
                    };
                }
            }
            catch (Exception ex) when (!cancellationToken.IsCancellationRequested) {
                MCUDebug.WriteLine($"No machine at {address}: {ex.Message}");
                return null;
            }
        }

        /// <summary>A machine a Bluetooth scan found.</summary>
        internal static MachineConnection FromBluetooth(MachineConnectionParameterset parameters) {
            return new MachineConnection(parameters.SerialNumber, parameters.Name, new Uri[0], MachineServices.Bluetooth) {
                BluetoothID = parameters.BluetoothID,
                ConnectionServiceID = parameters.ConnectionServiceID,
                bluetoothAddresses = parameters.Addresses ?? new IPAddress[0],
                bluetoothPlatformVersion = parameters.PlatformVersion
            };
        }

        static string IDOf(XmlDocument document) {
            return FirstText(document, "device/device[type = \"PS\"]/serialnumber", "device/device/serialnumber");
        }

        static string NameOf(XmlDocument document) {
            return FirstText(document, "device/device[type = \"PS\"]/location/name", "device/device[type = \"PS\"]/name", "device/device/location/name", "device/device/name");
        }

        static string FirstText(XmlDocument document, params string[] paths) {
            return paths.Select(path => document.SelectSingleNode(path)?.InnerText).FirstOrDefault(text => !string.IsNullOrEmpty(text));
        }

        static XmlDocument ParseXml(string text) {
            var document = new XmlDocument();
            document.LoadXml(text);
            return document;
        }

        /// <summary>GETs path from the first of the machine's addresses that answers, which then comes first.</summary>
        async Task<string> GetStringAsync(string pathAndQuery, CancellationToken cancellationToken) {
            Exception last = new InvalidOperationException($"No address of {Name ?? ID} is known.");
            foreach (var address in WebAddresses) {
                try {
                    using (var response = await httpClient.GetAsync(new Uri(address, pathAndQuery), cancellationToken)) {
                        response.EnsureSuccessStatusCode();
                        var text = await response.Content.ReadAsStringAsync();
                        lock (addressLock) {
                            webAddresses.Remove(address);
                            webAddresses.Insert(0, address);
                        }
                        return text;
                    }
                }
                catch (Exception ex) when (!cancellationToken.IsCancellationRequested) {
                    last = ex;
                }
            }
            throw last;
        }

        static HttpClient NewMachineHttpClient() {
            var client = MCUHttpClient.NewHttpClient();
            client.Timeout = TimeSpan.FromSeconds(10);
            return client;
        }

        void Set<T>(ref T field, T value, string propertyName) {
            if (!EqualityComparer<T>.Default.Equals(field, value)) {
                field = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>A direct network route needs nothing to be closed.</summary>
        sealed class NoRoute : IDisposable {
            public void Dispose() {
            }
        }
    }
}
