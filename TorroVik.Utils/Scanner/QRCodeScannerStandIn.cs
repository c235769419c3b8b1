// Stand-in for the phone's camera code scanner (a device): it "scans" the code it was given.
// A host without a camera registers it with the DependencyService.
using System.Threading.Tasks;

namespace Plugin.NativeBarcodeScanner
{
    public class QRCodeScannerStandIn : IQRCodeScanner
    {
        /// <summary>The code the next scan returns; null stands for a cancelled scan.</summary>
        public string Code { get; set; }

        public Task<string> ScanCode()
        {
            return Task.FromResult(Code);
        }
    }
}
