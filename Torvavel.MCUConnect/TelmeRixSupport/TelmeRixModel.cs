using System;
using System.Threading.Tasks;
using TelmeRixTypesCSharp.Devices;

namespace Torvavel.MCUConnect.TelmeRixSupport {
    /// <summary>
    /// The link to the selected machine's control unit, with the app's mobile device certificate,
    /// for the pages that work on it together (device overview, keyless).
    /// </summary>
    public class TelmeRixModel : TelmeRixBasedModel {
        string footerText = "";

        public event EventHandler ConnectionStateChanged;
        public event EventHandler MachineConnectionChanged;

        protected override string Certificate => MobileDeviceCertificate.Certificate.CertificateString;

        /// <summary>The connected control unit; null while not connected.</summary>
        public new Steuerungseinheit_MCU MCU => base.MCU;

        /// <summary>The status bar's text: the machine and the state of the link.</summary>
        public string FooterText {
            get => footerText;
            private set {
                if (footerText != value) {
                    footerText = value;
                    FirePropertyChanged(nameof(FooterText));
                }
            }
        }

        protected override async Task OnConnectionStateChangedAsync() {
            await base.OnConnectionStateChangedAsync();
            ConnectionStateChanged?.Invoke(this, EventArgs.Empty);
            await UpdateFooterTextAsync();
        }

        protected override async void OnMachineConnectionChanged() {
            base.OnMachineConnectionChanged();
            MachineConnectionChanged?.Invoke(this, EventArgs.Empty);
            await UpdateFooterTextAsync();
        }

        async Task UpdateFooterTextAsync() {
            try {
                FooterText = await StatusBarTextAsync(MachineConnection, IsConnected, MachineName);
            }
            catch (Exception ex) {
                MCUDebug.WriteLine($"Status text failed: {ex.Message}");
            }
        }
    }
}
