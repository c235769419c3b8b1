/*
 * Tests machine search, pairing, stored connections, the control unit link and two MCUConnect
 * helpers against local servers. WebMachine is a small HttpListener server that answers the device
 * version, pairing and license file requests. Each test instance starts two of them, one already
 * paired, and lists both in the search hints together with a third address on port 1, which the
 * tests never expect to find. FindAsync runs MachineFinder over a collection the caller can pass
 * again, so a later search shows which machines have left. ServeControlUnit opens an authenticated
 * TelmeRix server for the connect test, and the last test drives the MachineSelect page in the
 * host.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TCP;
using Torvavel.MCUConnect.TelmeRixSupport;
using Torvavel.MCUConnect.UI;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using ZenroTra;
using ZenroTra.Authenticated;
using static ZenroTra.Transport;

namespace TorroVik.Tests {
  // The search hints (TCPSearchHint.Current, TORROVIK_MACHINE_HINTS) are shared by the whole process.
  [Collection("TorroVik.Host")]
  public class MCUConnectTests : IDisposable {
    // A machine's web server as MachineConnection reads it: device version, pairing state, files.
    sealed class WebMachine : IDisposable {
      /// <summary>
      /// Requests are answered one at a time by the loop below, as long as the listener is
      /// listening.
      /// </summary>
      readonly HttpListener listener = new HttpListener();
      public readonly Uri Address;
      /// <summary>
      /// Client id sent with the last /dyn/pair. From then on, an unpaired machine reports itself
      /// paired to that client.
      /// </summary>
      string pairedClient;
      public WebMachine(string serial, string name, bool paired) {
        // HttpListener needs a fixed prefix, so a free port is taken from a TcpListener bound to
        // port 0 and then released for the HTTP server.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Address = new Uri($"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/");
        probe.Stop();
        listener.Prefixes.Add(Address.ToString());
        listener.Start();
        _ = Task.Run(async () => {
          while (listener.IsListening) {
            var context = await listener.GetContextAsync();
            // A null body means an unknown path. For /dyn/ispaired, a request without a client id
            // gets "0", and so does a client other than the paired one on an unpaired machine.
            // /dyn/pair echoes the client id as its body.
            string body = context.Request.Url.AbsolutePath switch {
              "/dyn/deviceversion.xml" => $"<device><device><type>PS</type><name>{name}</name><serialnumber>{serial}</serialnumber>"
                + "<device><pcb><sw><name>Image</name><version>2.2.0</version><buildversion>1400</buildversion></sw></pcb></device></device></device>",
              "/dyn/ispaired" => context.Request.QueryString["client"] is string client && (paired || client == pairedClient) ? "1" : "0",
              "/dyn/pair" => (pairedClient = context.Request.QueryString["client"]),
              "/dyn/possiblelic.xml" => "<license><lic id=\"Pulse\">4,066,001</lic></license>",
              _ => null
            };
            // Unknown paths get 404 with an empty body, which makes LoadFileAsync throw in the
            // file test.
            context.Response.StatusCode = body == null ? 404 : 200;
            var bytes = Encoding.UTF8.GetBytes(body ?? "");
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
          }
        });
      }
      public void Dispose() => listener.Close();
    }

    /// <summary>
    /// Field initialisers run before the constructor body, so both servers are listening before
    /// their addresses are put into the hints.
    /// </summary>
    readonly WebMachine paired = new WebMachine("28000001", "Cell 1", true);
    readonly WebMachine unpaired = new WebMachine("28000002", "Cell 2", false);

    public MCUConnectTests() {
      Environment.SetEnvironmentVariable("TORROVIK_DATA", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MCUConnectTests-" + Guid.NewGuid()));
      TCPSearchHint.Current.LoadJSON(new JObject());
      // Hints are separated by a comma or a space here: two URLs and one bare host:port.
      Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, $"{paired.Address}, {unpaired.Address} 127.0.0.1:1");
    }

    public void Dispose() {
      Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
      TCPSearchHint.Current.LoadJSON(new JObject()); // forget the addresses found here
      paired.Dispose();
      unpaired.Dispose();
    }

    /// <summary>
    /// With no collection given, each call searches into a new, empty one. The result is sorted by
    /// ID, so 28000001 always comes first.
    /// </summary>
    static async Task<MachineConnection[]> FindAsync(ObservableCollection<IMachineConnection> machines = null) {
      machines = machines ?? new ObservableCollection<IMachineConnection>();
      await MachineFinder.UpdateMachinesListAsync(machines, CancellationToken.None);
      return machines.Cast<MachineConnection>().OrderBy(machine => machine.ID).ToArray();
    }

    [Fact]
    public async Task FindsMachinesAtTheHintsAndTellsWhichArePaired() {
      var machines = new ObservableCollection<IMachineConnection>();
      var found = await FindAsync(machines);
      Assert.Equal(new[] { "28000001", "28000002" }, found.Select(machine => machine.ID));
      Assert.Equal(new[] { "Cell 1", "Cell 2" }, found.Select(machine => machine.Name));
      Assert.All(found, machine => Assert.True(machine.Services.HasFlag(MachineServices.Wifi)));
      // RefreshIsPairedAsync gives a nullable bool: true from the paired server and false from the
      // other one.
      Assert.Equal(new bool?[] { true, false }, await Task.WhenAll(found.Select(machine => machine.RefreshIsPairedAsync())));
      // Pairing sends this app's client id to /dyn/pair, and after that the second server answers
      // ispaired with 1.
      await MachinePairing.PairAsync(null, found[1]);
      Assert.True(found[1].IsPaired);

      // A machine that no longer answers leaves the list; the one still there stays the same object.
      unpaired.Dispose();
      Assert.Same(found[0], Assert.Single(await FindAsync(machines)));
    }

    [Fact]
    public async Task RefreshesAStoredMachineAndLoadsAFile() {
      // A found machine goes to JSON and back, the way the app stores it.
      var stored = (await FindAsync())[0].ToJson().ToString();
      var machine = MachineConnection.GetConnection(JToken.Parse(stored));
      Assert.True(machine.CheckPlatfomVersion(2, 2, 0)); // the stored machine keeps its platform version

      // The device version XML that comes back carries the serial number under device/device.
      var deviceVersion = await machine.RefreshDeviceVersionAsync(CancellationToken.None, withDevicetype: false);
      Assert.Equal("28000001", deviceVersion.SelectSingleNode("device/device/serialnumber").InnerText);
      Assert.True(machine.CheckPlatfomVersion(2, 2, 0));
      // The server reports 2.2.0, so asking for 2.3.0 fails.
      Assert.False(machine.CheckPlatfomVersion(2, 3, 0));
      Assert.True(await machine.RefreshIsPairedAsync());
      Assert.True(machine.IsPaired);
      Assert.Contains("4,066,001", await machine.LoadFileAsync("/dyn/possiblelic.xml", CancellationToken.None));
      await Assert.ThrowsAnyAsync<Exception>(() => machine.LoadFileAsync("/dyn/none.xml", CancellationToken.None));

      // Once the server is gone, both refreshes return null instead of throwing.
      paired.Dispose();
      Assert.Null(await machine.RefreshDeviceVersionAsync());
      Assert.Null(await machine.RefreshIsPairedAsync());
    }

    [Fact]
    public async Task TheHintListGoesToJsonAndBack() {
      // The search puts the addresses it found into TCPSearchHint.Current, and ToJSON saves them
      // before the environment hint is cleared.
      await FindAsync();
      var saved = JToken.Parse(TCPSearchHint.Current.ToJSON().ToString());
      Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);

      TCPSearchHint.Current.LoadJSON(new JObject());
      // With no hints at all, nothing is found. Loading the saved JSON brings back both machines.
      Assert.Empty(await FindAsync());
      TCPSearchHint.Current.LoadJSON(saved);
      Assert.Equal(2, (await FindAsync()).Length);
    }

    // A control unit on the unit's port 4711 of 127.0.0.2 (this machine; 127.0.0.1:4711 is 008's test unit),
    // taking the app's certificate: error tag 152 and getMyPermissions (function 147).
    static TcpListener ServeControlUnit(string certificate) {
      var listener = new TcpListener(IPAddress.Parse("127.0.0.2"), 4711);
      listener.Start();
      var permissions = Encoding.UTF8.GetBytes("<permissions status=\"0\"><permission id=\"203\">GRANTED</permission></permissions>");
      _ = Task.Run(async () => {
        while (true) {
          // Each accepted client gets its own link, authenticated with the test's certificate. Its
          // read table, empty write table and function table are F# maps built with MapModule.
          var link = new ServerCommunication(new AuthenticationOptions { Transport = TCP.toTelmeRixTransport(await listener.AcceptTcpClientAsync()), SmartCardCoordinator = new SoftwareSmartCardCoordinator(certificate) });
          new TelmeRixCommunication(link, MapModule.Empty<int, FSharpFunc<Unit, float>>().Add(152, FSharpFunc<Unit, float>.FromConverter(_ => 7f)),
            MapModule.Empty<int, FSharpFunc<float, Unit>>(), MapModule.Empty<int, object>().Add(147, new Func<byte[]>(() => permissions)));
        }
      });
      return listener;
    }

    [Fact]
    public async Task ConnectsToTheControlUnitRunsACommandAndDisconnects() {
      // The key bytes run from 0 to 31, so this test uses the same certificate every run. It is
      // written where the app loads its device certificate from.
      string certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>" + Convert.ToHexString(new byte[32].Select((b, i) => (byte)i).ToArray()) + "</kcc></keys></version></signeddata></certificate>";
      System.IO.File.WriteAllText(System.IO.Path.Combine(FileSystem.AppDataDirectory, "MobileDeviceCertificate.xml"), certificate);
      var unit = ServeControlUnit(certificate);
      try {
        var machine = MachineConnection.GetConnection(JToken.Parse("{\"id\": \"28000003\", \"name\": \"Cell 3\", \"addresses\": [\"http://127.0.0.2:8080/\"]}"));
        using (var model = new TelmeRixModel()) {
          var states = new System.Collections.Generic.List<ConnectionState>();
          // Records the model's state at each change, so the whole order of states can be checked.
          model.ConnectionStateChanged += (sender, e) => states.Add(model.ActualConnectionState);
          model.MachineConnection = machine;
          model.ShouldAutoconnect = true;
          // Waits at most 100 times 100 ms, so 10 seconds, for autoconnect to finish.
          for (int i = 0; i < 100 && !model.IsConnected; i++) {
            await Task.Delay(100);
          }
          Assert.True(model.IsConnected);
          Assert.NotNull(model.MCU);
          // The value 7 is what the unit's read table returns.
          Assert.Equal(7, model.Error);
          Assert.Equal(new[] { ConnectionState.Connecting, ConnectionState.Connected }, states);

          // Runs one command on its own link with the app's certificate, and wraps the unit's
          // permission XML in GetMyPermissionsResult.
          var permissions = await TelmeRixBasedModel.ProzessTelmerixCommand(machine, MobileDeviceCertificate.Certificate.CertificateString, CancellationToken.None,
            async mcu => new GetMyPermissionsResult(await mcu.getMyPermissionsAsync()));
          Assert.Equal(GetMyPermissionsResult.PermissionValue.GRANTED, permissions.GetPermissionValue(203));
          // An id that the XML does not list gives Unknown.
          Assert.Equal(GetMyPermissionsResult.PermissionValue.Unknown, permissions.GetPermissionValue(402));

          // Autoconnect is switched off before Disconnect, and after that NotConnected is the last
          // state recorded.
          model.ShouldAutoconnect = false;
          model.Disconnect();
          Assert.False(model.IsConnected);
          Assert.Null(model.MCU);
          Assert.Equal(ConnectionState.NotConnected, states.Last());
        }
      }
      finally {
        unit.Stop();
      }
    }

    [Fact]
    public async Task CallersDuringARunShareItAndLaterCallersRunAgain() {
      // While a run is still going, a second caller gets the first run's result, 1, and its own
      // function is not used. Once that run has finished, each call runs again, giving 3 and then
      // 4.
      var once = new RunOnlyOnce<int>();
      var gate = new TaskCompletionSource<int>();
      var first = once.RunOnlyOnceAsync(() => gate.Task);
      var second = once.RunOnlyOnceAsync(() => Task.FromResult(2));
      gate.SetResult(1);
      Assert.Equal(new[] { 1, 1 }, await Task.WhenAll(first, second));
      Assert.Equal(3, await once.RunOnlyOnceAsync(() => Task.FromResult(3)));
      Assert.Equal(4, await once.RunOnlyOnceAsync(() => Task.FromResult(4)));
    }

    [Fact]
    public void PicksAMachineOnMachineSelect() {
      MachineConnection picked = null;
      var start = new ContentPage { Title = "Start" };
      using (var host = new TorroVik.Host.Host(() => new Application { MainPage = new NavigationPage(start) })) {
        var select = new MachineSelect(null, MachineServices.Wifi);
        select.MachineSelected += (sender, e) => picked = e.Connection;
        start.Navigation.PushAsync(select);
        var screen = host.Do("");
        // The search needs several loop steps, so this pumps at most 20 steps until the second
        // machine is listed.
        for (int i = 0; i < 20 && !screen.Contains("Cell 2"); i++) {
          screen = host.Do("");
        }
        Assert.Contains("Cell 1", screen);
        host.Do("tap Cell 2");
        // MachineSelected gives the tapped row's connection.
        Assert.Equal("28000002", picked?.ID);
        host.Do("back");
      }
    }
  }
}
