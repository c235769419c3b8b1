using System;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews.HTML
{
    /// <summary>
    /// A modal page showing HTML or a link (see HTML_Page) with an OK button below; the button
    /// raises Ok and the caller closes the page.
    /// </summary>
    public class HTML_PageWithOkButton : ContentPage
    {
        public event EventHandler Ok;

        /// <param name="isLink">true: <paramref name="htmlOrLink"/> is a web address, false: it is HTML.</param>
        public HTML_PageWithOkButton(string htmlOrLink, bool isLink)
        {
            var okButton = new Button { Text = AppResources.Ok };
            okButton.Clicked += (sender, e) => Ok?.Invoke(this, EventArgs.Empty);
            Content = new StackLayout
            {
                Children =
                {
                    new WebView
                    {
                        Source = isLink ? new UrlWebViewSource { Url = htmlOrLink } : (WebViewSource)new HtmlWebViewSource { Html = htmlOrLink },
                        VerticalOptions = LayoutOptions.FillAndExpand
                    },
                    okButton
                }
            };
        }
    }
}
