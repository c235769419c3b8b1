/*
 * Shows the first of the machine's web addresses in a WebView, or a label when the machine has
 * none. Each page adds itself to a static list when it is built and stays there until Dispose, so
 * OnResumeDroid can reload every open page. Closed is raised once the page has left its parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torvavel.MCUConnect.Resources;
using Xamarin.Forms;

namespace Torvavel.MCUConnect.UI {
    /// <summary>The machine's own web pages.</summary>
    public class MachineBrowser : ContentPage, IDisposable {
        /// <summary>
        /// Shared by all pages and touched only under its own lock.
        /// </summary>
        static readonly List<MachineBrowser> open = new List<MachineBrowser>();

        readonly WebView webView;

        public event EventHandler Closed;

        public MachineBrowser(MachineConnection connection, ControlTemplate template) {
            if (template != null) {
                ControlTemplate = template;
            }
            Title = connection.Name;
            var address = connection.WebAddresses.FirstOrDefault();
            webView = new WebView { Source = address?.ToString() ?? "" };
            Content = address != null ? (View)webView : new Label { Text = MachineSelectResources.NoAddress, Margin = 16 };
            lock (open) {
                open.Add(this);
            }
        }

        /// <summary>After the app resumes, Android has dropped the pages' content: load them again.</summary>
        public static void OnResumeDroid() {
            MachineBrowser[] browsers;
            lock (open) {
                // The list is copied under the lock and the pages are reloaded outside it.
                browsers = open.ToArray();
            }
            foreach (var browser in browsers) {
                browser.webView.Reload();
            }
        }

        protected override void OnParentSet() {
            base.OnParentSet();
            if (Parent == null) {
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A page that is never disposed stays in the list and is reloaded on each resume.
        /// </summary>
        public void Dispose() {
            lock (open) {
                open.Remove(this);
            }
        }
    }
}
