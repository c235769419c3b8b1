using System.Linq;
using TorroVik.WigWizard.ViewModel;
using TorroVik.Utils;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.WigWizard
{
    /// <summary>
    /// Lists the synergic lines stored on the phone; choosing one opens the wizard with a new data set
    /// for that line.
    /// </summary>
    public class WigSqSelectPage : ContentPage
    {
        private readonly ListView synergicLineList = new ListView();

        public WigSqSelectPage()
        {
            Title = AppResources.WIGWizard;
            synergicLineList.ItemTemplate = new DataTemplate(() =>
            {
                var cell = new TextCell();
                cell.BindingContextChanged += (s, e) =>
                {
                    if (cell.BindingContext is WigModel model)
                    {
                        cell.Text = model.Values["SynergicLine"].ToString();
                        cell.Detail = string.Join(", ", model.Values["Material"], model.Values["Gas"], model.Values["Diameter"]);
                    }
                };
                return cell;
            });
            synergicLineList.ItemTapped += async (s, e) => await Navigation.PushAsync(new WigWizardPage((WigModel)e.Item), false);
            Content = synergicLineList;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (synergicLineList.ItemsSource == null)
            {
                var synergicLineHelper = new SynergicLineHelper();
                await synergicLineHelper.ReadFullLocalSynergicFilesAsync();
                synergicLineList.ItemsSource = synergicLineHelper.synergicLines.synergiclines.Select(WigModel.FromLine).ToList();
            }
        }
    }
}
