// Stand-in for the Plugin.NativeBarcodeScanner package (not served): the scanner interface the app calls.
using System.Threading.Tasks;

namespace Plugin.NativeBarcodeScanner
{
    /// <summary>The camera code scanner that a platform head registers with the DependencyService.</summary>
    public interface IQRCodeScanner
    {
        /// <summary>The scanned code; null or empty when the scan was cancelled.</summary>
        Task<string> ScanCode();
    }
}
