// Stand-in for a welding machine's control unit (MCU) and its web server, on this computer. It is
// not a machine: it answers the app's control-unit calls (the function and tag IDs of the
// Steuerungseinheit_MCU members the app uses) through 006's own server side, a TelmeRixCommunication
// per client with function and tag tables, and serves the web files the app loads from a machine.
// Every answer is computed from its state, which the app's writes change.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using TelmeRixTypesCSharp.Devices;
using ZenroTra;
using ZenroTra.Authenticated;
using static ZenroTra.Transport;

namespace MachineStandIn
{
    public sealed class MachineStandIn : IDisposable
    {
        // Tags of the members the app calls.
        const int ErrorTag = (int)TelmeRixTypes.TagNumbers.error;                                // get_error
        const int HourMeterCurrentFlowTag = (int)TelmeRixTypes.TagNumbers.hourmetercurrentflow;  // get_hourmetercurrentflowAsync
        const int HourMeterPowerOnTag = (int)TelmeRixTypes.TagNumbers.hourmeterpoweron;          // get_hourmeterpoweronAsync
        const int ProcessActiveTag = (int)TelmeRixTypes.TagNumbers.process_active;               // notify_process_active
        const int SeamNumberTag = (int)TelmeRixTypes.TagNumbers.seamnumber;                      // get_/set_seamnumberAsync, notify_seamnumber
        const int JobChangeStampTag = (int)TelmeRixTypes.TagNumbers.jobchangestamp;              // notify_jobchangestamp
        const int GasMeterTag = (int)TelmeRixTypes.TagNumbers.shielding_gasmeter;                // get_shielding_gasmeterAsync
        const int LogonNotification = 8;                                                         // GetNotification(8)

        readonly MachineSettings state;
        readonly object sync = new object();
        readonly List<Link> links = new List<Link>();
        readonly CancellationTokenSource stop = new CancellationTokenSource();
        readonly Stopwatch powerOn = Stopwatch.StartNew();
        readonly string certificate;
        TcpListener listener;
        WebApplication web;
        int jobChangeStamp;
        bool processActive;
        DateTime processActiveSince;
        double weldedHours;

        /// <summary>One connected client with its link and the notifications it asked for.</summary>
        sealed class Link
        {
            public TcpClient Tcp;
            public TelmeRixCommunication Communication;
            public readonly HashSet<int> Events = new HashSet<int>();

            public bool IsOpen => Tcp.Connected && !(Tcp.Client.Poll(0, SelectMode.SelectRead) && Tcp.Client.Available == 0);
        }

        public MachineStandIn(MachineSettings settings, string settingsFolder = null)
        {
            state = settings;
            string file = settings.CertificateFile == null ? null : Path.Combine(settingsFolder ?? "", settings.CertificateFile);
            certificate = settings.Certificate ?? (file == null ? null : File.ReadAllText(file));
            if (settings.PictureFile != null)
            {
                settings.PictureFile = Path.Combine(settingsFolder ?? "", settings.PictureFile);
            }
        }

        /// <summary>The TelmeRix port and the web server's port once started.</summary>
        public int Port { get; private set; }
        public int HttpPort { get; private set; }

        /// <summary>The web server's address, as the app's search hints take it.</summary>
        public string HttpUrl => $"{Scheme}://{state.Address}:{HttpPort}/";

        string Scheme => state.Https ? "https" : "http";

        /// <summary>Lines telling what the clients asked.</summary>
        public event Action<string> Log;

        public async Task StartAsync()
        {
            IPAddress address = IPAddress.Parse(state.Address);
            listener = new TcpListener(address, state.Port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            _ = AcceptClientsAsync();

            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            if (state.Https)
            {
                // A machine's certificate is made by the machine itself; the app takes any.
                X509Certificate2 machineCertificate = new CertificateRequest("CN=" + state.Address, RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                    .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
                builder.WebHost.UseKestrelHttpsConfiguration();
                builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https => https.ServerCertificate = machineCertificate));
            }
            web = builder.Build();
            web.Urls.Add($"{Scheme}://{state.Address}:{state.HttpPort}");
            web.MapGet("/", () => Results.Content(HomePage(), "text/html"));
            web.MapGet("/dyn/deviceversion.xml", (HttpRequest request) => Results.Text(DeviceVersionXml(request.Query["devicetype"] == "1"), "text/xml"));
            web.MapGet("/dyn/ispaired", (HttpRequest request) => Results.Text(IsPaired(request.Query["client"]) ? "1" : "0"));
            web.MapPost("/dyn/pair", (HttpRequest request) => { Pair(request.Query["client"]); return Results.Text(""); });
            web.MapGet("/dyn/possiblelic.xml", () => Results.Text(PossibleLicensesXml(), "text/xml"));
            web.MapGet("/cgi-bin/wsc.cgi", (HttpContext context) => WebLogin(context));
            await web.StartAsync();
            HttpPort = new Uri(web.Urls.First()).Port;
        }

        /// <summary>Starts or ends welding (notify_process_active).</summary>
        public void SetProcessActive(bool active)
        {
            lock (sync)
            {
                if (processActive == active)
                {
                    return;
                }
                if (processActive)
                {
                    weldedHours += (DateTime.UtcNow - processActiveSince).TotalHours;
                }
                processActive = active;
                processActiveSince = DateTime.UtcNow;
            }
            NotifyTag(ProcessActiveTag, active ? TelmeRixTypes.Constants.on : TelmeRixTypes.Constants.off);
        }

        /// <summary>Stores a job at the machine: a new one, or a new version of the job with this UID.</summary>
        public void StoreJob(uint uid, string name)
        {
            lock (sync)
            {
                JobSetting job = state.Jobs.FirstOrDefault(j => j.Uid == uid);
                if (job == null)
                {
                    state.Jobs.Add(job = new JobSetting { Uid = uid, Version = 0 });
                }
                job.Name = name;
                job.Version++;
            }
            JobsChanged();
        }

        /// <summary>A user logs in at the machine (by name), or, with null, the one logged in logs out.</summary>
        public void LoginAtMachine(string userName)
        {
            UserSetting user = userName == null ? null : state.Users.FirstOrDefault(u => u.Name == userName) ?? throw new ArgumentException("No user " + userName);
            SetLoggedInUser(user?.Uuid);
        }

        // ---- the control unit's tables ----

        FSharpMap<int, FSharpFunc<Unit, float>> Getters()
        {
            // get_error always reads 0 here. The meters are worked out on each read from the
            // settings' start values. Power-on hours count from this object's creation. Gas is
            // welded hours × 60 × GasFlow, so half an hour of welding at 12 L/min adds 0.5 × 60 ×
            // 12 = 360 litres.
            var getters = new Dictionary<int, Func<float>>
            {
                [ErrorTag] = () => 0,
                [HourMeterCurrentFlowTag] = () => state.HourMeterCurrentFlow + (float)WeldedHours(),
                [HourMeterPowerOnTag] = () => state.HourMeterPowerOn + (float)powerOn.Elapsed.TotalHours,
                [GasMeterTag] = () => state.GasMeter + (float)(WeldedHours() * 60 * state.GasFlow),
                [ProcessActiveTag] = () => processActive ? TelmeRixTypes.Constants.on : TelmeRixTypes.Constants.off,
                [SeamNumberTag] = () => state.SeamNumber,
                [JobChangeStampTag] = () => jobChangeStamp,
            };
            return MapModule.OfSeq(getters.Select(g => Tuple.Create(g.Key, FSharpFunc<Unit, float>.FromConverter(_ => { lock (sync) { return g.Value(); } }))));
        }

        FSharpMap<int, FSharpFunc<float, Unit>> Setters()
        {
            return MapModule.OfSeq(new[]
            {
                Tuple.Create(SeamNumberTag, FSharpFunc<float, Unit>.FromConverter(value =>
                {
                    Write(nameof(Steuerungseinheit_MCU.set_seamnumberAsync), value);
                    lock (sync)
                    {
                        state.SeamNumber = value;
                    }
                    NotifyTag(SeamNumberTag, value);
                    return null;
                }))
            });
        }

        FSharpMap<int, object> Functions(Link link)
        {
            var functions = new Dictionary<int, object>
            {
                [89] = new Func<byte[], byte[], byte[]>(GetClientPic),
                [90] = new Func<string>(JobListXml),
                [91] = new Func<uint, int, byte[]>(RequestJob),
                [93] = new Func<byte[], int>(StoreJobs),
                [112] = new Func<byte[], int>(number => SetText(nameof(Steuerungseinheit_MCU.setPartnumberAsync), number, text => state.PartNumber = text)),
                [113] = new Func<string>(() => Read(() => state.PartNumber)),
                [114] = new Func<byte[], int>(number => SetText(nameof(Steuerungseinheit_MCU.setArticlenumberAsync), number, text => state.ArticleNumber = text)),
                [115] = new Func<string>(() => Read(() => state.ArticleNumber)),
                [138] = new Func<byte[], int>(events => RegisterObserver(link, events)),
                [143] = new Func<byte[], int>(LogoutUiUser),
                [147] = new Func<byte[]>(MyPermissions),
                [148] = new Func<Unit>(SwitchUiToMyProfile),
                [152] = new Func<byte[]>(MyUserAndRoleData),
            };
            // An arc sensor (by its item number, as the app tells one) takes the writes of ArcSensor_SCU.
            if (new[] { "4,044,056", "4,044,057", "4,044,058" }.Any(state.TorvavelNumber.StartsWith))
            {
                functions[173] = new Func<byte[], int>(value => SetText(nameof(ArcSensor_SCU.setResistance), value, text => state.Resistance = text));
                functions[183] = new Func<byte[], int>(wireType => SetText(nameof(ArcSensor_SCU.setWiretype), wireType, text => state.WireType = text));
            }
            return MapModule.OfSeq(functions.Select(f => Tuple.Create(f.Key, f.Value)));
        }

        byte[] GetClientPic(byte[] type, byte[] pic)
        {
            Write(nameof(Steuerungseinheit_MCU.getClientPicAsync), Encoding.UTF8.GetString(pic));
            string file = state.PictureFile;
            // Only the power source's picture is served here: type "PS" and the file name of
            // PictureFile. Any other type or name gets an empty array.
            bool isOurs = file != null && Encoding.UTF8.GetString(type) == "PS" && Encoding.UTF8.GetString(pic) == Path.GetFileName(file);
            return isOurs ? File.ReadAllBytes(file) : new byte[0];
        }

        string JobListXml()
        {
            lock (sync)
            {
                return new XElement("joblist", new XAttribute("stamp", jobChangeStamp),
                    state.Jobs.Select(job => new XElement("job",
                        new XAttribute("u", job.Uid), new XAttribute("n", job.Name ?? ""), new XAttribute("r", job.Version), new XAttribute("d", job.Unsupported ? 1 : 0)))).ToString();
            }
        }

        byte[] RequestJob(uint uid, int version)
        {
            Write(nameof(Steuerungseinheit_MCU.requestJobAsync), uid);
            lock (sync)
            {
                JobSetting job = state.Jobs.FirstOrDefault(j => j.Uid == uid) ?? throw new ArgumentException($"No job {uid}.");
                if (job.Version != version)
                {
                    throw new ArgumentException($"Job {uid} is at version {job.Version}, not {version}.");
                }
                XElement xml = new XElement("userjobs", new XElement("job", new XAttribute("uid", job.Uid),
                    new XElement("name", job.Name),
                    new XElement("reference", job.Reference),
                    new XElement("type", job.Type),
                    new XElement("values", job.Values.Select(v => new XElement("value", new XAttribute("tag", v.Key), v.Value)))));
                return Encoding.UTF8.GetBytes(xml.ToString());
            }
        }

        /// <summary>
        /// storeJobs: each job of the userjobs XML is stored under its uid (the next free one when it has
        /// none); a job the machine holds gets its next version. 0 tells the app that all are stored.
        /// </summary>
        int StoreJobs(byte[] userJobs)
        {
            XElement xml = XElement.Parse(Encoding.UTF8.GetString(userJobs));
            Write(nameof(Steuerungseinheit_MCU.storeJobs), string.Join(",", xml.Elements("job").Select(j => (string)j.Element("name"))));
            lock (sync)
            {
                foreach (XElement element in xml.Elements("job"))
                {
                    uint uid = (uint)Math.Max((int?)element.Attribute("uid") ?? 0, 0);
                    JobSetting job = state.Jobs.FirstOrDefault(j => uid != 0 && j.Uid == uid);
                    if (job == null)
                    {
                        state.Jobs.Add(job = new JobSetting { Uid = uid != 0 ? uid : state.Jobs.Select(j => j.Uid).DefaultIfEmpty(0u).Max() + 1, Version = 0 });
                    }
                    job.Name = (string)element.Element("name") ?? "";
                    job.Reference = (string)element.Element("reference") ?? "";
                    job.Type = (int?)element.Element("type") ?? job.Type;
                    job.Values = (element.Element("values")?.Elements("value") ?? Enumerable.Empty<XElement>())
                        .ToDictionary(value => (int)value.Attribute("tag"), value => float.Parse(value.Value, CultureInfo.InvariantCulture));
                    job.Version++;
                }
            }
            JobsChanged();
            return 0;
        }

        int SetText(string member, byte[] value, Action<string> store)
        {
            string text = Encoding.UTF8.GetString(value);
            Write(member, text);
            lock (sync)
            {
                store(text);
            }
            return 0;
        }

        T Read<T>(Func<T> read)
        {
            lock (sync)
            {
                return read();
            }
        }

        int RegisterObserver(Link link, byte[] registerXml)
        {
            var ids = XElement.Parse(Encoding.UTF8.GetString(registerXml)).Elements("a").Select(a => int.Parse(a.Value)).ToList();
            Write(nameof(Steuerungseinheit_MCU.registerObserverAsync), string.Join(",", ids));
            lock (sync)
            {
                link.Events.UnionWith(ids);
            }
            // The app hears the current logon state once, as it registers for it.
            if (ids.Contains(LogonNotification))
            {
                SendLogon(new[] { link });
            }
            return 0;
        }

        UserSetting MobileUser()
        {
            return state.Users.FirstOrDefault(u => u.Uuid == state.MobileUser) ?? throw new InvalidOperationException("The app's user is not a user of this machine.");
        }

        byte[] MyPermissions()
        {
            Write(nameof(Steuerungseinheit_MCU.getMyPermissionsAsync), "");
            lock (sync)
            {
                // The status attribute is fixed at 0 here. The permissions are those of the
                // settings' MobileUser.
                XElement xml = new XElement("permissions", new XAttribute("status", 0),
                    MobileUser().Permissions.Select(p => new XElement("permission", new XAttribute("id", p.Key), p.Value)));
                return Encoding.UTF8.GetBytes(xml.ToString());
            }
        }

        byte[] MyUserAndRoleData()
        {
            lock (sync)
            {
                UserSetting user = MobileUser();
                XElement xml = new XElement("user",
                    new XElement("user", new XAttribute("name", user.Name), new XAttribute("uuid", Convert.ToHexString(user.Uuid.ToByteArray()))),
                    new XElement("role", new XAttribute("uuid", Convert.ToHexString(user.Role.ToByteArray()))));
                return Encoding.UTF8.GetBytes(xml.ToString());
            }
        }

        Unit SwitchUiToMyProfile()
        {
            Write(nameof(Steuerungseinheit_MCU.switchUiToMyprofileAsync), "");
            Guid user;
            lock (sync)
            {
                user = MobileUser().Uuid;
            }
            SetLoggedInUser(user);
            return null;
        }

        int LogoutUiUser(byte[] userId)
        {
            Write(nameof(Steuerungseinheit_MCU.logoutUiUserAsync), Convert.ToHexString(userId));
            lock (sync)
            {
                // No ID means whoever is logged in.
                if (state.LoggedInUser == null || (userId.Length > 0 && new Guid(userId) != state.LoggedInUser))
                {
                    return 1;
                }
            }
            SetLoggedInUser(null);
            return 0;
        }

        // ---- state changes that clients are told of ----

        double WeldedHours()
        {
            return weldedHours + (processActive ? (DateTime.UtcNow - processActiveSince).TotalHours : 0);
        }

        void JobsChanged()
        {
            int stamp;
            lock (sync)
            {
                stamp = ++jobChangeStamp;
            }
            NotifyTag(JobChangeStampTag, stamp);
        }

        /// <summary>Notification 8: the role's 16 bytes, then the user's (empty while locked).</summary>
        void SetLoggedInUser(Guid? user)
        {
            lock (sync)
            {
                state.LoggedInUser = user;
            }
            SendLogon(OpenLinks().Where(l => l.Events.Contains(LogonNotification)));
        }

        void SendLogon(IEnumerable<Link> links)
        {
            Guid role;
            Guid? user;
            lock (sync)
            {
                user = state.LoggedInUser;
                role = user == null ? state.LockedRole : state.Users.First(u => u.Uuid == user).Role;
            }
            byte[] logon = role.ToByteArray().Concat((user ?? Guid.Empty).ToByteArray()).ToArray();
            foreach (Link link in links)
            {
                var call = ((ITelmeRixCommunicationCS)link.Communication).FunctionCallTaskAsync(TelmeRixCommunication.NotifierUpdateFunctionId,
                    new object[] { LogonNotification, logon }, FSharpOption<int>.Some(5000));
                call.ContinueWith(t => Write("notification 8 not sent", t.Exception.InnerException.Message), TaskContinuationOptions.OnlyOnFaulted);
            }
        }

        void NotifyTag(int tag, float value)
        {
            foreach (Link link in OpenLinks())
            {
                ((ITelmeRixNotification)link.Communication).NotifyTag(tag, value);
            }
        }

        /// <summary>The clients still connected; closed links are let go.</summary>
        List<Link> OpenLinks()
        {
            lock (sync)
            {
                foreach (Link closed in links.Where(l => !l.IsOpen).ToList())
                {
                    links.Remove(closed);
                    ((IDisposable)closed.Communication).Dispose();
                }
                return links.ToList();
            }
        }

        // ---- connections ----

        /// <summary>Each client gets its own link over 006's TCP transport; all share the state.</summary>
        async Task AcceptClientsAsync()
        {
            while (!stop.IsCancellationRequested)
            {
                TcpClient tcp;
                try
                {
                    tcp = await listener.AcceptTcpClientAsync(stop.Token);
                }
                catch (Exception) when (stop.IsCancellationRequested)
                {
                    return;
                }
                ITelmeRixTransport transport = TCP.toTelmeRixTransport(tcp);
                ZenroTra.Authentication.ITelmeRixAuthentication connection = certificate == null
                    ? new ZenroTra.Unauthenticated.Communication(transport)
                    : new ServerCommunication(new AuthenticationOptions { Transport = transport, SmartCardCoordinator = new SoftwareSmartCardCoordinator(certificate) });
                Link link = new Link { Tcp = tcp };
                link.Communication = new TelmeRixCommunication(connection, Getters(), Setters(), Functions(link));
                lock (sync)
                {
                    links.Add(link);
                    // A new link learns the job change stamp at once (006 sends it once the link is up).
                    ((ITelmeRixNotification)link.Communication).NotifyTag(JobChangeStampTag, jobChangeStamp);
                }
                Write("client connected", tcp.Client.RemoteEndPoint);
            }
        }

        // ---- web files ----

        string DeviceVersionXml(bool withTypes)
        {
            lock (sync)
            {
                XElement Type(string type) => withTypes ? new XElement("type", type) : null;
                XElement licenses = new XElement("licenses", state.Licenses.Select(l => new XElement("lic", new XAttribute("id", l.Number ?? ""),
                    l.Sources.Select(source => new XAttribute(source, 1)), l.Name)));
                // The board name "MCU" and the software name "Image" are fixed here. Only the
                // platform and build versions come from the settings.
                XElement pcb = new XElement("pcb", new XElement("name", "MCU"),
                    new XElement("sw", new XElement("name", "Image"), new XElement("version", state.PlatformVersion), new XElement("buildversion", state.BuildVersion)));
                XElement powerSource = new XElement("device", Type("PS"),
                    new XElement("name", state.Type),
                    new XElement("serialnumber", state.Serial),
                    new XElement("torvavelnumber", state.TorvavelNumber),
                    state.PictureFile == null ? null : new XElement("pict", Path.GetFileName(state.PictureFile)),
                    new XElement("location", new XElement("name", state.Name), new XElement("plant", state.Plant), new XElement("hall", state.Hall), new XElement("cell", state.Cell)),
                    new XElement("device", Type("MCU"), new XElement("name", "Control unit"), pcb, licenses));
                return new XElement("device", powerSource).ToString();
            }
        }

        /// <summary>The machine's web interface (the app's MachineBrowser): a plain page naming the machine.</summary>
        string HomePage()
        {
            lock (sync)
            {
                XElement body = new XElement("body", new XElement("h1", state.Name),
                    new XElement("p", $"{state.Type}, serial number {state.Serial}, software {state.PlatformVersion}"));
                return new XElement("html", new XElement("head", new XElement("title", state.Name)), body).ToString();
            }
        }

        string PossibleLicensesXml()
        {
            lock (sync)
            {
                return new XElement("license", state.PossibleLicenses.Select(l => new XElement("lic", new XAttribute("id", l.Number ?? ""), l.Name))).ToString();
            }
        }

        void Pair(string client)
        {
            Write("pair", client);
            lock (sync)
            {
                if (!string.IsNullOrEmpty(client) && !state.PairedClients.Contains(client))
                {
                    state.PairedClients.Add(client);
                }
            }
        }

        /// <summary>The machine's web login (platform 2.0.x): Basic auth with a user's name and password.</summary>
        IResult WebLogin(HttpContext context)
        {
            string[] credentials = null;
            string authorization = context.Request.Headers.Authorization;
            if (authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(':', 2);
                }
                catch (FormatException)
                {
                }
            }
            UserSetting user;
            lock (sync)
            {
                // Name and password are compared as plain text against the settings. A user whose
                // Password is null can't log in on the web.
                user = credentials?.Length != 2 ? null : state.Users.FirstOrDefault(u => u.Password != null && u.Name == credentials[0] && u.Password == credentials[1]);
            }
            Write("web login", user?.Name ?? "refused");
            if (user == null)
            {
                context.Response.Headers.WWWAuthenticate = $"Basic realm=\"{state.Name}\"";
                return Results.Unauthorized();
            }
            return Results.Text(user.Name);
        }

        bool IsPaired(string client)
        {
            lock (sync)
            {
                return !string.IsNullOrEmpty(client) && (state.PairedClients.Contains("*") || state.PairedClients.Contains(client));
            }
        }

        void Write(string what, object value)
        {
            Log?.Invoke($"{what}: {value}");
        }

        public void Dispose()
        {
            stop.Cancel();
            listener?.Stop();
            lock (sync)
            {
                foreach (Link link in links)
                {
                    ((IDisposable)link.Communication).Dispose();
                    link.Tcp.Dispose();
                }
                links.Clear();
            }
            web?.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }
    }
}
