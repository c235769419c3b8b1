using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using TelmeRixTypesCSharp.Devices;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using ZenroTra;
using ZenroTra.Authenticated;

namespace TorroVik.Utils.ArcSensor
{
    /// <summary>
    /// The arc sensor's control unit (SCU) behind a MachineConnection: the writes of 008's
    /// ArcSensor_SCU (setWiretype, setResistance), each over a link of its own.
    /// </summary>
    internal static class ArcSensorUnit
    {
        private const int Port = 4711;

        internal static Task<int> SetWiretypeAsync(MachineConnection connection, string wireType, CancellationToken cancellationToken)
        {
            return CallAsync(connection, unit => unit.setWiretype(Encoding.UTF8.GetBytes(wireType)), cancellationToken);
        }

        internal static Task<int> SetResistanceAsync(MachineConnection connection, string resistance, CancellationToken cancellationToken)
        {
            return CallAsync(connection, unit => unit.setResistance(Encoding.UTF8.GetBytes(resistance)), cancellationToken);
        }

        /// <summary>
        /// Runs one of the writes; a failure or a refusal (a result other than 0) is shown, unless
        /// the write was cancelled.
        /// </summary>
        /// <returns>true when the sensor took the value.</returns>
        internal static async Task<bool> TryWriteAsync(Func<MachineConnection, string, CancellationToken, Task<int>> write, MachineConnection connection, string value, CancellationToken cancellationToken)
        {
            try
            {
                if (await write(connection, value, cancellationToken) == 0)
                {
                    return true;
                }
            }
            catch (Exception) when (!cancellationToken.IsCancellationRequested)
            {
            }
            await PopupHelper.OpenInfoAlertDialogAsync(connection.Name, AppResources.JobUpload_ConnectionError, AppResources.Ok);
            return false;
        }

        /// <summary>Tries the sensor's addresses in turn; the unit checks the app's certificate.</summary>
        private static async Task<int> CallAsync(MachineConnection connection, Func<ArcSensor_SCU, int> write, CancellationToken cancellationToken)
        {
            Exception last = new InvalidOperationException($"No address of {connection.Name} is known.");
            foreach (IPAddress address in connection.KnownIPAddresses.ToList())
            {
                TelmeRixCommunication link;
                try
                {
                    var scManager = new SoftwareSmartCardCoordinator(MobileDeviceCertificate.Certificate.CertificateString);
                    link = await FSharpAsync.StartAsTask(ConnectionHelper.createConnectionToEndpoint(new IPEndPoint(address, Port), scManager), null, FSharpOption<CancellationToken>.Some(cancellationToken));
                }
                catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
                {
                    last = ex;
                    continue;
                }
                using (var unit = new ArcSensor_SCU(link))
                {
                    return await Task.Run(() => write(unit)).WaitAsync(cancellationToken);
                }
            }
            throw last;
        }
    }
}
