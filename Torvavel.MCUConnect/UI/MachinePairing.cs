using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Torvavel.MCUConnect.UI {
    /// <summary>Pairs this phone with a machine that the user has switched to pairing mode.</summary>
    public static class MachinePairing {
        /// <summary>
        /// Asks <paramref name="connection"/>, or the machine the user picks on a MachineSelect, to
        /// pair with this phone.
        /// </summary>
        public static async Task PairAsync(INavigation navigation, MachineConnection connection = null) {
            if (connection == null) {
                connection = await PickMachineAsync(navigation);
            }
            if (connection != null) {
                await connection.RequestPairingAsync(CancellationToken.None);
                await connection.RefreshIsPairedAsync();
            }
        }

        /// <summary>Null when the user leaves the page without a choice.</summary>
        static async Task<MachineConnection> PickMachineAsync(INavigation navigation) {
            var picked = new TaskCompletionSource<MachineConnection>();
            var select = new MachineSelect(Application.Current?.Resources.TryGetValue("SubWindowTemplate", out var template) == true ? template as ControlTemplate : null);
            select.MachineSelected += (sender, e) => picked.TrySetResult(e.Connection);
            select.Closed += (sender, e) => picked.TrySetResult(null);
            await navigation.PushAsync(select);
            var connection = await picked.Task;
            if (connection != null) {
                await select.CancelCurrentUpdateAsync();
                await navigation.PopAsync();
            }
            return connection;
        }
    }
}
