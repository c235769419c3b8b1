// Stopgap until TorroVik.Utils holds the scanner interface (TorroVik.Utils/Scanner/IQRCodeScanner.cs):
// the camera code scanner that a platform head registers with the DependencyService. Built only while
// that file is missing (see TorroVik.PartNumber.csproj).
using System.Threading.Tasks;

namespace Plugin.NativeBarcodeScanner
{
    public interface IQRCodeScanner
    {
        /// <summary>The scanned code; null or empty when the scan was cancelled.</summary>
        Task<string> ScanCode();
    }
}
