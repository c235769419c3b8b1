/*
 * Builds a page with user name, password, a remember switch and an OK button. Each tap on OK
 * raises OkSelected with the values the fields hold at that moment; the page stays open, so the
 * caller decides when to close it. ShowActivityIndicator lets the caller show progress while it
 * checks the login, and Closed is raised once the page has left its parent.
 */
using System;
using Torvavel.MCUConnect.Resources;
using Xamarin.Forms;

namespace Torvavel.MCUConnect.UI {
    /// <summary>Asks for the user name and password of a machine's web login.</summary>
    public class CredentialBox : ContentPage {
        /// <summary>
        /// Hidden and stopped until ShowActivityIndicator turns it on.
        /// </summary>
        readonly ActivityIndicator activityIndicator = new ActivityIndicator { IsVisible = false };

        public event EventHandler Closed;
        public event EventHandler<CredentialEventArgs> OkSelected;

        public CredentialBox(string title, string username, string password, bool remember) {
            Title = title;
            var usernameEntry = new Entry { Placeholder = MachineSelectResources.Username, Text = username };
            var passwordEntry = new Entry { Placeholder = MachineSelectResources.Password, Text = password, IsPassword = true };
            var rememberSwitch = new Switch { IsToggled = remember };
            var ok = new Button { Text = MachineSelectResources.Ok };
            // The fields are read when OK is tapped, not when the page is built, so the user's
            // edits are included.
            ok.Clicked += (sender, e) => OkSelected?.Invoke(this, new CredentialEventArgs(usernameEntry.Text, passwordEntry.Text, rememberSwitch.IsToggled));
            Content = new StackLayout {
                Padding = 16,
                Children = {
                    usernameEntry,
                    passwordEntry,
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = MachineSelectResources.RememberCredentials, HorizontalOptions = LayoutOptions.StartAndExpand }, rememberSwitch } },
                    ok,
                    activityIndicator
                }
            };
        }

        public bool ShowActivityIndicator {
            // Setting IsVisible and IsRunning together keeps a hidden spinner from running.
            set {
                activityIndicator.IsVisible = value;
                activityIndicator.IsRunning = value;
            }
        }

        protected override void OnParentSet() {
            base.OnParentSet();
            // Parent becomes null when the page is removed, for example by popping it from the
            // navigation stack.
            if (Parent == null) {
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class CredentialEventArgs : EventArgs {
        public CredentialEventArgs(string username, string password, bool remember) {
            Username = username;
            Password = password;
            Remember = remember;
        }

        public string Username { get; }
        public string Password { get; }
        public bool Remember { get; }
    }
}
