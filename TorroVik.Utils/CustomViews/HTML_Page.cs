using System;
using System.IO;
using System.Reflection;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A page showing HTML: the HTML itself, an http(s) link, or, when an assembly is given, the
    /// name of an HTML file embedded in that assembly (a missing one is an error).
    /// </summary>
    public class HTML_Page : ContentPage
    {
        public HTML_Page(string title, string htmlOrResourceName, Assembly assembly = null)
        {
            Title = title;
            Content = new WebView
            {
                Source = CreateSource(htmlOrResourceName, assembly),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
        }

        internal static WebViewSource CreateSource(string htmlOrResourceName, Assembly assembly)
        {
            if (assembly != null)
            {
                using (Stream stream = assembly.GetManifestResourceStream(htmlOrResourceName))
                {
                    if (stream == null)
                        throw new FileNotFoundException($"Embedded HTML '{htmlOrResourceName}' not found in {assembly.GetName().Name}.", htmlOrResourceName);
                    using (var reader = new StreamReader(stream))
                        return new HtmlWebViewSource { Html = reader.ReadToEnd() };
                }
            }
            if (Uri.TryCreate(htmlOrResourceName, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return new UrlWebViewSource { Url = htmlOrResourceName };
            return new HtmlWebViewSource { Html = htmlOrResourceName };
        }
    }
}
