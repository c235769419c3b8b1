/*
 * Builds the page in its constructor: each name/licence pair from the embedded list becomes a bold
 * name label and a licence label, stacked in list order inside a scrollable layout.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.PackageList
{
    /// <summary>
    /// The licences page: the third-party packages the app uses, each with its licence, read from
    /// the embedded list PackageList/packages.txt (one "name;licence" a line).
    /// </summary>
    public class ThirdPartyPage : ContentPage
    {
        public ThirdPartyPage()
        {
            Title = AppResources.Licenses;
            var list = new StackLayout { Padding = 16 };
            foreach (KeyValuePair<string, string> package in ReadPackages())
            {
                list.Children.Add(new Label { Text = package.Key, FontAttributes = FontAttributes.Bold });
                // The 8-unit bottom margin sets each package apart from the next one's bold name.
                list.Children.Add(new Label { Text = package.Value, Margin = new Thickness(0, 0, 0, 8) });
            }
            Content = new ScrollView { Content = list };
        }

        private static List<KeyValuePair<string, string>> ReadPackages()
        {
            using (Stream stream = typeof(ThirdPartyPage).Assembly.GetManifestResourceStream("TorroVik.Utils.PackageList.packages.txt"))
            using (var reader = new StreamReader(stream))
            {
                // Trimming also drops a trailing '\r' from CRLF lines. Only lines with exactly one
                // ';' are kept, so "Pkg;MIT" gives ("Pkg", "MIT"), while blank lines and lines
                // whose licence text contains ';' are skipped.
                return reader.ReadToEnd().Split('\n')
                    .Select(line => line.Trim().Split(';'))
                    .Where(fields => fields.Length == 2)
                    .Select(fields => new KeyValuePair<string, string>(fields[0], fields[1]))
                    .ToList();
            }
        }
    }
}
