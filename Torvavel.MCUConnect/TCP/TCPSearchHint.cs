using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Torvavel.MCUConnect.TCP {
    /// <summary>
    /// Where the search for machines over the network starts: the addresses the user entered, the
    /// addresses where machines were found before, and those of the setting TORROVIK_MACHINE_HINTS.
    /// An address is a machine's web server, written as "host", "host:port" or "https://host:port/";
    /// without a port it is MachineConnection.DefaultHTTPSPort. The app keeps the list in a file
    /// (LoadJSON/ToJSON), as {"manual": [...], "found": [...]}.
    /// </summary>
    public class TCPSearchHint {
        /// <summary>Environment variable with more addresses, separated by ',', ';' or blanks.</summary>
        public const string HintsVariable = "TORROVIK_MACHINE_HINTS";

        readonly object listLock = new object();
        readonly List<Uri> manual = new List<Uri>();
        readonly List<Uri> found = new List<Uri>();

        public static TCPSearchHint Current { get; } = new TCPSearchHint();

        public void LoadJSON(JToken json) {
            lock (listLock) {
                Fill(manual, json["manual"]);
                Fill(found, json["found"]);
            }
        }

        public JToken ToJSON() {
            lock (listLock) {
                return new JObject {
                    ["manual"] = new JArray(manual.Select(address => address.ToString())),
                    ["found"] = new JArray(found.Select(address => address.ToString()))
                };
            }
        }

        /// <summary>The addresses the user entered (search options).</summary>
        internal IReadOnlyList<Uri> ManualAddresses {
            get {
                lock (listLock) {
                    return manual.ToArray();
                }
            }
            set {
                lock (listLock) {
                    manual.Clear();
                    manual.AddRange(value.Distinct());
                }
            }
        }

        /// <summary>Every address to search, without repeats.</summary>
        internal IEnumerable<Uri> Addresses {
            get {
                var setting = (Environment.GetEnvironmentVariable(HintsVariable) ?? "")
                    .Split(new[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(ParseAddress)
                    .Where(address => address != null);
                lock (listLock) {
                    return manual.Concat(found).Concat(setting).Distinct().ToArray();
                }
            }
        }

        /// <summary>Remembers that a machine answered at this address.</summary>
        internal void Found(Uri address) {
            lock (listLock) {
                if (!found.Contains(address)) {
                    found.Add(address);
                }
            }
        }

        /// <summary>Null when the text is no address.</summary>
        internal static Uri ParseAddress(string text) {
            text = text?.Trim();
            if (string.IsNullOrEmpty(text)) {
                return null;
            }
            if (!text.Contains("://")) {
                text = "https://" + text;
            }
            if (!Uri.TryCreate(text, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeHttp)) {
                return null;
            }
            return new Uri(uri.GetLeftPart(UriPartial.Authority) + "/");
        }

        static void Fill(List<Uri> list, JToken addresses) {
            list.Clear();
            if (addresses is JArray array) {
                list.AddRange(array.Select(address => ParseAddress((string)address)).Where(address => address != null).Distinct());
            }
        }
    }
}
