using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TCP;
using Torvavel.MCUConnect.UI;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests {
  // The search hints (TCPSearchHint.Current, TORROVIK_MACHINE_HINTS) are shared by the whole process.
  [Collection("TorroVik.Host")]
  public class MCUConnectTests : IDisposable {
    // A machine's web server as MachineConnection reads it: device version, pairing state, files.
    sealed class WebMachine : IDisposable {
      readonly HttpListener listener = new HttpListener();
      public readonly Uri Address;
      public WebMachine(string serial, string name, bool paired) {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Address = new Uri($"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/");
        probe.Stop();
        listener.Prefixes.Add(Address.ToString());
        listener.Start();
        _ = Task.Run(async () => {
          while (listener.IsListening) {
            var context = await listener.GetContextAsync();
            string body = context.Request.Url.AbsolutePath switch {
              "/dyn/deviceversion.xml" => $"<device><device><type>PS</type><name>{name}</name><serialnumber>{serial}</serialnumber>"
                + "<device><pcb><sw><name>Image</name><version>2.2.0</version><buildversion>1400</buildversion></sw></pcb></device></device></device>",
              "/dyn/ispaired" => context.Request.QueryString["client"] != null && paired ? "1" : "0",
              "/dyn/possiblelic.xml" => "<license><lic id=\"Pulse\">4,066,001</lic></license>",
              _ => null
            };
            context.Response.StatusCode = body == null ? 404 : 200;
            var bytes = Encoding.UTF8.GetBytes(body ?? "");
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
          }
        });
      }
      public void Dispose() => listener.Close();
    }

    readonly WebMachine paired = new WebMachine("28000001", "Cell 1", true);
    readonly WebMachine unpaired = new WebMachine("28000002", "Cell 2", false);

    public MCUConnectTests() {
      TCPSearchHint.Current.LoadJSON(new JObject());
      Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, $"{paired.Address}, {unpaired.Address} 127.0.0.1:1");
    }

    public void Dispose() {
      Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
      paired.Dispose();
      unpaired.Dispose();
    }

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
      Assert.Equal(new bool?[] { true, false }, await Task.WhenAll(found.Select(machine => machine.RefreshIsPairedAsync())));

      // A machine that no longer answers leaves the list; the one still there stays the same object.
      unpaired.Dispose();
      Assert.Same(found[0], Assert.Single(await FindAsync(machines)));
    }

    [Fact]
    public async Task RefreshesAStoredMachineAndLoadsAFile() {
      var stored = (await FindAsync())[0].ToJson().ToString();
      var machine = MachineConnection.GetConnection(JToken.Parse(stored));
      Assert.Null(machine.CheckPlatfomVersion(2, 1, 0));

      var deviceVersion = await machine.RefreshDeviceVersionAsync(CancellationToken.None, withDevicetype: false);
      Assert.Equal("28000001", deviceVersion.SelectSingleNode("device/device/serialnumber").InnerText);
      Assert.True(machine.CheckPlatfomVersion(2, 2, 0));
      Assert.False(machine.CheckPlatfomVersion(2, 3, 0));
      Assert.True(await machine.RefreshIsPairedAsync());
      Assert.True(machine.IsPaired);
      Assert.Contains("4,066,001", await machine.LoadFileAsync("/dyn/possiblelic.xml", CancellationToken.None));
      await Assert.ThrowsAnyAsync<Exception>(() => machine.LoadFileAsync("/dyn/none.xml", CancellationToken.None));

      paired.Dispose();
      Assert.Null(await machine.RefreshDeviceVersionAsync());
      Assert.Null(await machine.RefreshIsPairedAsync());
    }

    [Fact]
    public async Task TheHintListGoesToJsonAndBack() {
      await FindAsync();
      var saved = JToken.Parse(TCPSearchHint.Current.ToJSON().ToString());
      Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);

      TCPSearchHint.Current.LoadJSON(new JObject());
      Assert.Empty(await FindAsync());
      TCPSearchHint.Current.LoadJSON(saved);
      Assert.Equal(2, (await FindAsync()).Length);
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
        for (int i = 0; i < 20 && !screen.Contains("Cell 2"); i++) {
          screen = host.Do("");
        }
        Assert.Contains("Cell 1", screen);
        host.Do("tap Cell 2");
        Assert.Equal("28000002", picked?.ID);
        host.Do("back");
      }
    }
  }
}
