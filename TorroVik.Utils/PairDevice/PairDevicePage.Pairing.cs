using System.Threading.Tasks;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.UI;
using Xamarin.Forms;

namespace TorroVik.Utils.PairDevice
{
    public partial class PairDevicePage
    {
        /// <summary>
        /// The menu's "pair device": the hint, then pairing with a machine the user chooses.
        /// </summary>
        public static async Task PairAsync(Page parent)
        {
            if (!await ShowHintAsync(parent))
                return;
            await MachinePairing.PairAsync(parent.Navigation);
        }

        /// <summary>
        /// Pairs with <paramref name="connection"/>, which the user picked on <paramref name="selectPage"/>,
        /// and waits until the machine reports the pairing.
        /// </summary>
        /// <returns>true when the machine is paired.</returns>
        public static async Task<bool> PairAndWaitAsync(MachineConnection connection, MachineSelect selectPage)
        {
            if (!await ShowHintAsync(selectPage))
                return false;
            await MachinePairing.PairAsync(selectPage.Navigation, connection);
            return await connection.RefreshIsPairedAsync() == true;
        }
    }
}
