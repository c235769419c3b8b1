/*
 * Checks the Android Bluetooth code of the machine link, with each test acting as the machine: a
 * BLE central that connects, writes characteristics and listens to notifications. The constructor
 * swaps the process-wide scanner, link factory and Xamarin.Forms platform services for the Android
 * classes and for a proxy that runs main-thread work inline, and Dispose puts back what it found.
 * The tests cover machine details read during a scan, the Bluetooth and location-permission
 * checks, a raw data link, a full control-unit session reached through MachineFinder, and pairing
 * advertising. PermissionDialog.Granted is static, so each test that scans adds the location
 * permission first.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using Android;
using Android.Bluetooth;
using Android.StandIn;
using Android.Widget;
using Java.Util;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.Bluetooth.Droid;
using Torvavel.MCUConnect.Resources;
using Torvavel.MCUConnect.TelmeRixSupport;
using Xamarin.Forms.Internals;
using Xunit;
using ZenroTra;
using ZenroTra.Authenticated;

namespace TorroVik.Tests {
    /// <summary>Part 003 on the Mono.Android stand-in; each test plays the machine as BLE central.</summary>
    [Collection("TorroVik.Host")]
    public class BluetoothTests : IDisposable {
        // The scanner, link factory and platform are process-wide: MachineFinder would scan with this scanner in later tests.
        readonly BTMachineScanner scanner = BTMachineScanner.Current;
        /// <summary>
        /// Saved factory, put back in Dispose so later tests get the link factory they had before.
        /// </summary>
        readonly Func<BTNativeConnection> create = BTNativeConnection.Create;
        /// <summary>
        /// Null when no platform services were set yet; Dispose then sets null back.
        /// </summary>
        readonly IPlatformServices platform;

        public BluetoothTests() {
            // The Android head registers 003's classes and Xamarin.Forms' platform; the scanner needs the main-thread dispatch only.
            try { platform = Xamarin.Forms.Device.PlatformServices; } catch (InvalidOperationException) { } // none set yet
            // Every scanner and link built from here on uses the Android classes.
            BTMachineScanner.Current = new BTMachineScanner_Droid();
            BTNativeConnection.Create = () => new BTNativeConnection_Droid();
            // DispatchProxy.Create returns an IPlatformServices whose every call goes to
            // MainThread.Invoke.
            Xamarin.Forms.Device.PlatformServices = DispatchProxy.Create<IPlatformServices, MainThread>();
        }

        public void Dispose() {
            BTMachineScanner.Current = scanner;
            BTNativeConnection.Create = create;
            Xamarin.Forms.Device.PlatformServices = platform;
        }

        public class MainThread : DispatchProxy {
            /// <summary>
            /// Runs the action passed to BeginInvokeOnMainThread at once on the calling thread, so
            /// the work finishes before the call returns; every other member returns null.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args) {
                if (method.Name == nameof(IPlatformServices.BeginInvokeOnMainThread)) ((Action)args[0])();
                return null;
            }
        }

        [Fact]
        public async Task ScanFindsTheMachineThatAnswersTheAdvertisement() {
            // Granted ahead of time, so the scan starts without the permission dialog.
            PermissionDialog.Granted.Add(Manifest.Permission.AccessCoarseLocation);
            using var stop = new CancellationTokenSource();
            var scan = BTMachineScanner.Current.ScanAsync(stop.Token);

            // The scanner advertises a device-info service named after the global scan ID, and the
            // machine connects only after seeing it.
            Assert.NotNull(Central.WaitForAdvertisement(BTConst.DeviceInfoServiceName(BTMachineScanner.GlobalScanID)));
            var machine = new Central("00:11:22:33:44:55");
            machine.Connect();
            var serviceId = Guid.NewGuid();
            machine.Write(BTConst.DeviceID.Characteristics.Name.ToUUID(), Encoding.UTF8.GetBytes("Machine 1"));
            // Worked case: the four address bytes 127, 0, 0, 1 come back as the single address
            // IPAddress.Loopback.
            machine.Write(BTConst.DeviceID.Characteristics.Address.ToUUID(), new byte[] { 127, 0, 0, 1 });
            machine.Write(BTConst.DeviceID.Characteristics.Serial.ToUUID(), Encoding.UTF8.GetBytes("30012345"));
            machine.Write(BTConst.DeviceID.Characteristics.PlatformVersion.ToUUID(), Encoding.UTF8.GetBytes("3.2.1"));
            // Written in big-endian byte order; the found machine's ConnectionServiceID must equal
            // the Guid's string form, so the scanner reads the bytes in the same order.
            machine.Write(BTConst.DeviceID.Characteristics.ConnectionServiceID.ToUUID(), serviceId.ToByteArray(true));
            // Cancelling ends the scan; the task then yields the machines found, here exactly one.
            stop.Cancel();

            var found = Assert.Single(await scan);
            Assert.Equal(("Machine 1", "30012345", "3.2.1"), (found.Name, found.SerialNumber, found.PlatformVersion));
            Assert.Equal(IPAddress.Loopback, Assert.Single(found.Addresses));
            Assert.Equal(serviceId.ToString(), found.ConnectionServiceID);
        }

        [Fact]
        public async Task BluetoothCheckAndLocationPermissionScreen() {
            // The app finds 003's scanner through Xamarin.Forms' DependencyService (MachineFinder).
            Assert.Contains(typeof(BTMachineScanner_Droid).Assembly.GetCustomAttributesData(), a => a.AttributeType == typeof(Xamarin.Forms.DependencyAttribute) && (Type)a.ConstructorArguments[0].Value == typeof(BTMachineScanner_Droid));
            Assert.True(BTMachineScanner.Current.IsBluetoothAvailable);
            // Availability follows the adapter's enabled flag; it is switched back on so that
            // later tests can scan.
            BluetoothAdapter.DefaultAdapter.IsEnabled = false;
            Assert.False(BTMachineScanner.Current.IsBluetoothAvailable);
            BluetoothAdapter.DefaultAdapter.IsEnabled = true;

            // Cleared so that the check must ask through the dialog.
            PermissionDialog.Granted.Clear();
            foreach (bool grant in new[] { false, true }) {
                RequestAccessCoarseLocationPermission.requestPermissionTaskCompletionSource = null; // asked once per process
                // Worked case: a refused answer makes the check return false and a granted one
                // true, and the dialog activity finishes either way.
                var check = BTMachineScanner_Droid.CheckBTPermission();
                var screen = PermissionDialog.Shown.Activity;
                Assert.Equal(MachineSelectResources.BTPermissionNeeded, screen.FindViewById<TextView>(global::MCUConnect.Xamarin.Droid.Resource.Id.hintTextView).Text);
                PermissionDialog.Shown.Answer(grant);
                Assert.Equal(grant, await check);
                Assert.True(screen.IsFinishing);
            }
        }

        [Fact]
        public async Task DataLinkToOneMachine() {
            using var link = BTNativeConnection.Create();
            int connected = 0, disconnected = 0;
            link.ConnectedToMachine += (s, e) => connected++;
            link.DisconnectedFromMachine += (s, e) => disconnected++;
            var serviceId = Guid.NewGuid().ToString();
            // Starting the link advertises the given service ID, which the machine looks for.
            link.StartConnectingToMachine(serviceId);
            Assert.Contains(Central.Advertisements, a => a.ServiceUuids.Contains(UUID.FromString(serviceId)));

            var machine = new Central("66:77:88:99:AA:BB");
            machine.Connect();
            // Enabling notifications on ClientWrite completes the link: one response, IsConnected
            // set, and one ConnectedToMachine event.
            machine.EnableNotifications(BTConst.Connection.Characteristics.ClientWrite.ToUUID());
            Assert.Single(machine.Responses);
            Assert.True(link.IsConnected);
            Assert.Equal(1, connected);

            // Bytes the machine writes into ClientRead come out of ReceivedBytes unchanged.
            machine.Write(BTConst.Connection.Characteristics.ClientRead.ToUUID(), new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, await link.ReceivedBytes.ReceiveAsync());
            // Two sends leave as two separate notifications, in order.
            link.Send(new byte[] { 4, 5 });
            link.Send(new byte[] { 6 });
            for (int i = 0; i < 500 && machine.Notifications.Count < 2; i++) await Task.Delay(10); // the next goes out once the first is reported sent
            Assert.Equal(new[] { new byte[] { 4, 5 }, new byte[] { 6 } }, machine.Notifications);

            // Disconnecting raises the event once and clears IsConnected.
            machine.Disconnect();
            Assert.Equal(1, disconnected);
            Assert.False(link.IsConnected);
        }

        [Fact]
        public async Task ControlUnitLinkOverBluetoothToAMachineWithoutAddresses() {
            PermissionDialog.Granted.Add(Manifest.Permission.AccessCoarseLocation);
            var machines = new ObservableCollection<IMachineConnection>();
            // MachineFinder scans through the Android scanner set in the constructor and adds each
            // machine it finds to the collection.
            var search = MachineFinder.UpdateMachinesListAsync(machines, CancellationToken.None);
            Assert.NotNull(Central.WaitForAdvertisement(BTConst.DeviceInfoServiceName(BTMachineScanner.GlobalScanID)));
            var machine = new Central("CC:DD:EE:FF:00:11");
            machine.Connect();
            var serviceId = Guid.NewGuid();
            machine.Write(BTConst.DeviceID.Characteristics.Name.ToUUID(), Encoding.UTF8.GetBytes("Machine 2"));
            // An empty address list leaves the machine reachable over Bluetooth only.
            machine.Write(BTConst.DeviceID.Characteristics.Address.ToUUID(), new byte[0]);
            machine.Write(BTConst.DeviceID.Characteristics.Serial.ToUUID(), Encoding.UTF8.GetBytes("30012346"));
            machine.Write(BTConst.DeviceID.Characteristics.PlatformVersion.ToUUID(), Encoding.UTF8.GetBytes("3.2.1"));
            machine.Write(BTConst.DeviceID.Characteristics.ConnectionServiceID.ToUUID(), serviceId.ToByteArray(true));
            await search;
            // The machine is picked out by its serial, which serves as its ID.
            var found = machines.Cast<MachineConnection>().Single(m => m.ID == "30012346");

            // The machine's control unit (006's server side) talks through the radio: it writes into ClientRead and hears ClientWrite's notifications.
            string certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>" + Convert.ToHexString(new byte[32].Select((b, i) => (byte)i).ToArray()) + "</kcc></keys></version></signeddata></certificate>";
            var fromPhone = new BufferBlock<byte[]>();
            machine.Notified += bytes => fromPhone.Post(bytes);
            // Machine end of the transport: what it sends is written to ClientRead, and what it
            // receives comes from the phone's notifications.
            var machineEnd = new BTTransport(bytes => machine.Write(BTConst.Connection.Characteristics.ClientRead.ToUUID(), bytes), fromPhone, null);
            var permissions = Encoding.UTF8.GetBytes("<permissions status=\"0\"><permission id=\"203\">GRANTED</permission></permissions>");
            // The server answers the getter under 152 with 7, and the byte source under 147 with
            // the permission list granting 203; the test expects exactly these values back.
            new TelmeRixCommunication(new ServerCommunication(new AuthenticationOptions { Transport = machineEnd, SmartCardCoordinator = new SoftwareSmartCardCoordinator(certificate) }),
                MapModule.Empty<int, FSharpFunc<Unit, float>>().Add(152, FSharpFunc<Unit, float>.FromConverter(_ => 7f)), MapModule.Empty<int, FSharpFunc<float, Unit>>(), MapModule.Empty<int, object>().Add(147, new Func<byte[]>(() => permissions)));

            // Connects to the found machine over Bluetooth and asks for the error and the
            // permissions in one session.
            var command = TelmeRixBasedModel.ProzessTelmerixCommand(found, certificate, CancellationToken.None,
                async mcu => (mcu.get_error(5000, CancellationToken.None), new GetMyPermissionsResult(await mcu.getMyPermissionsAsync())));
            // Waits up to five seconds for the phone to advertise the machine's connection service
            // before the machine connects to it.
            for (int i = 0; i < 500 && !Central.Advertisements.Any(a => a.ServiceUuids.Contains(UUID.FromString(serviceId.ToString()))); i++) await Task.Delay(10);
            machine.Connect();
            machine.EnableNotifications(BTConst.Connection.Characteristics.ClientWrite.ToUUID());
            var (error, granted) = await command;
            Assert.Equal(7, error);
            Assert.Equal(GetMyPermissionsResult.PermissionValue.GRANTED, granted.GetPermissionValue(203));
        }

        [Fact]
        public void PairingAdvertisingStartsAndStops() {
            using var started = new ManualResetEvent(false);
            // The event is set once advertising has started.
            var advertising = BTAdvertiseCallback.StartPairingAdvertising(started);
            Assert.True(started.WaitOne(1000));
            string name = BTConst.PairingCodeServiceName(BTMachineScanner.GlobalScanID);
            // The pairing advertisement carries the pairing service UUID and no other.
            Assert.Equal(BTConst.Pair.Service.ToUUID(), Assert.Single(Central.WaitForAdvertisement(name).ServiceUuids));

            // Stopping removes the advertisement with that name.
            BTAdvertiseCallback.Advertiser.StopAdvertising(advertising);
            Assert.DoesNotContain(Central.Advertisements, a => a.LocalName == name);
        }
    }
}
