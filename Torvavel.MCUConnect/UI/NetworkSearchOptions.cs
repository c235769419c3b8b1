/*
 * Shows model.AddressesText in an editor and writes the editor's text back to the model whenever
 * the editor loses focus and when the page disappears.
 */
using Torvavel.MCUConnect.Resources;
using Xamarin.Forms;

namespace Torvavel.MCUConnect.UI {
    /// <summary>Edits the addresses searched for machines.</summary>
    public class NetworkSearchOptions : ContentPage {
        public NetworkSearchOptions(NetworkSearchOptionsModel model, ControlTemplate template) {
            if (template != null) {
                ControlTemplate = template;
            }
            Title = MachineSelectResources.SearchOptionsTitle;
            var addresses = new Editor { Text = model.AddressesText, AutoSize = EditorAutoSizeOption.TextChanges };
            addresses.Unfocused += (sender, e) => model.AddressesText = addresses.Text;
            // Leaving the page while the editor still has focus would skip Unfocused, so the text
            // is also written back here.
            Disappearing += (sender, e) => model.AddressesText = addresses.Text;
            Content = new StackLayout {
                Padding = 16,
                Children = { new Label { Text = MachineSelectResources.SearchAddressesHint }, addresses }
            };
        }
    }
}
