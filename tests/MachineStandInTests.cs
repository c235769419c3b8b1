using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MachineStandIn;
using Newtonsoft.Json.Linq;
using TelmeRixTypesCSharp;
using TelmeRixTypesCSharp.Devices;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TCP;
using Xunit;
using ZenroTra.Authenticated;

namespace TorroVik.Tests
{
    // The stand-in takes the control unit's port 4711 (which 008's ConnectionFactory dials) on 127.0.0.4,
    // so it does not meet other tests' units on 127.0.0.1/.2/.3; the search hints are shared by the process.
    [Collection("TorroVik.Host")]
    public class MachineStandInTests : IDisposable
    {
        static readonly string Certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>"
            + Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)) + "</kcc></keys></version></signeddata></certificate>";

        /// <summary>
        /// Id and name are not set here; the search test expects 28000001 and Cell 1 from this
        /// server.
        /// </summary>
        readonly MachineStandIn.MachineStandIn machine = new MachineStandIn.MachineStandIn(new MachineSettings
        {
            Address = "127.0.0.4",
            HttpPort = 0,
            Certificate = Certificate,
            PossibleLicenses = { new LicenseSetting { Number = "4,066,002", Name = "Pulse" } },
        });

        public MachineStandInTests()
        {
            machine.StartAsync().GetAwaiter().GetResult();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
            TCPSearchHint.Current.LoadJSON(new JObject()); // forget the addresses found here
            machine.Dispose();
        }

        [Fact]
        public async Task McuReadsBackThePartNumberItWrote()
        {
            // Connects with the same certificate the server was given.
            using (Steuerungseinheit_MCU mcu = await ConnectionFactory.createMcuConnection(IPAddress.Parse("127.0.0.4"), new SoftwareSmartCardCoordinator(Certificate), CancellationToken.None))
            {
                // A successful write returns 0, and reading the part number as text gives back the
                // bytes that were written.
                Assert.Equal(0, await mcu.setPartnumberAsync(Encoding.UTF8.GetBytes("P-0042"), 5000, CancellationToken.None));
                Assert.Equal("P-0042", await mcu.partnumber_AsTextAsync(5000, CancellationToken.None));
            }
        }

        [Fact]
        public async Task TheSearchFindsTheMachineAtItsHint()
        {
            TCPSearchHint.Current.LoadJSON(new JObject());
            // The HTTP address is read back from HttpUrl and becomes the only hint.
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, machine.HttpUrl);
            var machines = new ObservableCollection<IMachineConnection>();
            await MachineFinder.UpdateMachinesListAsync(machines, CancellationToken.None);
            var found = (MachineConnection)Assert.Single(machines);
            Assert.Equal(("28000001", "Cell 1"), (found.ID, found.Name));
            // No platform version is set, yet the 2.3.0 check passes.
            Assert.True(found.CheckPlatfomVersion(2, 3, 0));
            Assert.True(await found.RefreshIsPairedAsync());
            // The license file lists the number that was configured in PossibleLicenses.
            Assert.Contains("4,066,002", await found.LoadFileAsync("/dyn/possiblelic.xml", CancellationToken.None));
        }
    }
}
