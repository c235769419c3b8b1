// Stands in for the platform part of Xamarin.Forms that the Android/iOS heads bring (Forms.Init):
// Device.PlatformServices (main-thread dispatch on one loop, timers, animation ticker, resource and URI
// loading), Device.Info, the system styles (ISystemResourcesProvider) and the store that keeps
// Application.Properties in a file under the data folder (IDeserializer).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TorroVik.Host
{
    /// <summary>
    /// Sets up Xamarin.Forms on this machine. Init may be called any number of times; each call puts the
    /// host's services back in place where other code has replaced them.
    /// </summary>
    public static class HostPlatform
    {
        public static readonly MainLoop Loop = new MainLoop();

        private static readonly PlatformServices services = new PlatformServices(Loop);

        private static readonly HostDeviceInfo info = new HostDeviceInfo();

        private static readonly SystemResources resources = new SystemResources();

        private static readonly PropertiesStore store = new PropertiesStore();

        public static void Init()
        {
            Device.PlatformServices = services;
            Device.Info = info;
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlags(Array.Empty<string>());
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(resources);
            DependencyService.RegisterSingleton<IDeserializer>(store);
        }
    }

    /// <summary>
    /// The main thread: one queue of work, run by whichever thread pumps it (the console's main thread, or a
    /// test's thread while it drives the host).
    /// </summary>
    public sealed class MainLoop : SynchronizationContext
    {
        private readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        private Thread owner;

        public event Action<Exception> Unhandled;

        public bool IsMainThread => Thread.CurrentThread == owner;

        public void Enter()
        {
            owner = Thread.CurrentThread;
            SetSynchronizationContext(this);
        }

        public void Post(Action action)
        {
            work.Add(action);
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            work.Add(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMainThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>
        /// Runs queued work until none comes for idleMs, or for at most maxMs.
        /// </summary>
        public void Pump(int idleMs, int maxMs)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(maxMs);
            while (DateTime.UtcNow < deadline && work.TryTake(out Action action, idleMs))
            {
                Run(action);
            }
        }

        /// <summary>
        /// Runs work until a line comes from <paramref name="lines"/> (null when it is completed), calling
        /// afterWork after each piece.
        /// </summary>
        public string RunUntilLine(BlockingCollection<string> lines, Action afterWork)
        {
            while (true)
            {
                if (lines.TryTake(out string line))
                {
                    return line;
                }
                if (lines.IsCompleted)
                {
                    return null;
                }
                if (work.TryTake(out Action action, 20))
                {
                    Run(action);
                    afterWork();
                }
            }
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Unhandled?.Invoke(e);
            }
        }
    }

    internal sealed class PlatformServices : IPlatformServices
    {
        private static readonly HttpClient http = new HttpClient();

        private readonly MainLoop loop;

        public PlatformServices(MainLoop loop)
        {
            this.loop = loop;
        }

        public bool IsInvokeRequired => !loop.IsMainThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Light in this stub, whereas the Android head reports the theme that the system's
        /// UI mode asks for.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => loop.Post(action);

        public Ticker CreateTicker() => new LoopTicker(loop);

        // The console program runs no Android code: parts built on Mono.Android (a test may have loaded them) are not the app's here.
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")).ToArray();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            // The sizes Android uses, in scaled pixels.
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        /// <summary>
        /// Every name gives Color.Default in this stub, whereas the Android head maps the names of
        /// its platform colors to the system's colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            HttpResponseMessage response = await http.GetAsync(uri, cancellationToken);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync() : null;
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorage(FileSystem.AppDataDirectory);

        /// <summary>
        /// Only prints the URI, whereas the Android head starts an activity to view it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("(open " + uri + ")");

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            // On Android the main looper always runs; here the callback waits in the loop's queue
            // until Pump or RunUntilLine takes it, so a timer fires late, or never, while nothing
            // pumps. The one-shot timer is re-armed only when callback returns true.
            timer = new Timer(_ => loop.Post(() =>
            {
                if (callback())
                {
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                }
                else
                {
                    timer.Dispose();
                }
            }), null, interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication() => Environment.Exit(0);

        // Nothing is drawn, so a view asks for no room.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
    }

    internal sealed class LoopTicker : Ticker
    {
        private readonly MainLoop loop;

        private Timer timer;

        public LoopTicker(MainLoop loop)
        {
            this.loop = loop;
        }

        protected override void EnableTimer()
        {
            // A thread-pool timer posts a tick every 16 ms, and the tick runs only when the loop
            // is pumped. The Android head ticks on its animation frames instead.
            timer = new Timer(_ => loop.Post(() => SendSignals()), null, 16, 16);
        }

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }
    }

    internal sealed class HostDeviceInfo : Xamarin.Forms.Internals.DeviceInfo
    {
        /// <summary>
        /// These sizes are fixed in this stub, whereas the Android head reads them from the
        /// display.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(411, 731);

        public override double ScalingFactor => 2.625;
    }

    internal sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            foreach (string key in new[] { Device.Styles.TitleStyleKey, Device.Styles.SubtitleStyleKey, Device.Styles.BodyStyleKey,
                Device.Styles.CaptionStyleKey, Device.Styles.ListItemTextStyleKey, Device.Styles.ListItemDetailTextStyleKey })
            {
                // Each style has no setters, whereas the Android head fills them with the font
                // size and color of the theme's text appearances.
                resources[key] = new Style(typeof(Label));
            }
            return resources;
        }
    }

    /// <summary>
    /// Keeps Application.Properties in PropertyStore.forms under the data folder, with their CLR types.
    /// </summary>
    internal sealed class PropertiesStore : IDeserializer
    {
        private static string FileName => Path.Combine(FileSystem.AppDataDirectory, "PropertyStore.forms");

        private static DataContractSerializer Serializer => new DataContractSerializer(typeof(Dictionary<string, object>));

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            if (!File.Exists(FileName))
            {
                return Task.FromResult<IDictionary<string, object>>(null);
            }
            // A file that cannot be read or parsed throws here, whereas the Android head's
            // deserializer catches the error and gives null.
            using (FileStream stream = File.OpenRead(FileName))
            {
                return Task.FromResult((IDictionary<string, object>)Serializer.ReadObject(stream));
            }
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            string temp = FileName + ".tmp";
            using (FileStream stream = File.Create(temp))
            {
                Serializer.WriteObject(stream, new Dictionary<string, object>(properties));
            }
            File.Move(temp, FileName, true);
            return Task.CompletedTask;
        }
    }

    internal sealed class IsolatedStorage : IIsolatedStorageFile
    {
        private readonly string root;

        public IsolatedStorage(string root)
        {
            this.root = root;
        }

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Path.Combine(root, path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Path.Combine(root, path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Path.Combine(root, path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Path.Combine(root, path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            return Task.FromResult<Stream>(new FileStream(Path.Combine(root, path), mode, access, share));
        }
    }
}
