// Stand-in for the phone's camera code scanner (a device) that a platform head registers: it asks for
// the code with a prompt on the app's main page; the answer is the scanned code, an empty one a cancelled scan.
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Plugin.NativeBarcodeScanner
{
    public class QRCodeScannerStandIn : IQRCodeScanner
    {
        public Task<string> ScanCode()
        {
            return Device.InvokeOnMainThreadAsync(() => Application.Current.MainPage.DisplayPromptAsync("Scan", "Code in front of the camera"));
        }
    }
}
