using System.IO;
using Xamarin.Essentials;

namespace Torvavel.MCUConnect.TelmeRixSupport {
    /// <summary>The certificate this app shows a machine's control unit.</summary>
    public static class MobileDeviceCertificate {
        public static class Certificate {
            /// <summary>
            /// The certificate given to this installation: the file MobileDeviceCertificate.xml in
            /// the app's data folder; empty when there is none, and then no control unit lets the
            /// app in.
            /// </summary>
            public static string CertificateString {
                get {
                    var file = Path.Combine(FileSystem.AppDataDirectory, "MobileDeviceCertificate.xml");
                    return File.Exists(file) ? File.ReadAllText(file) : "";
                }
            }
        }
    }
}
