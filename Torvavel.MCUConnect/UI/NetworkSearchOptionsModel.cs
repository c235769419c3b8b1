using System;
using System.Linq;
using Torvavel.MCUConnect.TCP;

namespace Torvavel.MCUConnect.UI {
    /// <summary>The addresses the user wants searched for machines, besides those found before.</summary>
    public class NetworkSearchOptionsModel {
        /// <summary>One address a line ("host", "host:port" or a URL); lines that are no address are dropped.</summary>
        public string AddressesText {
            get => string.Join(Environment.NewLine, TCPSearchHint.Current.ManualAddresses.Select(address => address.ToString()));
            set => TCPSearchHint.Current.ManualAddresses = (value ?? "")
                .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(TCPSearchHint.ParseAddress)
                .Where(address => address != null)
                .ToList();
        }
    }
}
