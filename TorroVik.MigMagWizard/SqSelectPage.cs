using System.Linq;
using TorroVik.MigMagWizard.Model;
using TorroVik.Utils;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.MigMagWizard
{
    /// <summary>
    /// Lists the synergic lines stored on the phone; choosing one opens the wizard with a new data set
    /// for that line.
    /// </summary>
    public class SqSelectPage : ContentPage
    {
        private readonly ListView synergicLineList = new ListView();

        public SqSelectPage()
        {
            Title = AppResources.MIGMAGWizard;
            synergicLineList.ItemTemplate = new DataTemplate(() =>
            {
                var cell = new TextCell();
                cell.BindingContextChanged += (s, e) =>
                {
                    if (cell.BindingContext is MigMagModel model)
                    {
                        cell.Text = model.Values["SynergicLine"].ToString();
                        cell.Detail = string.Join(", ", model.Values["Material"], model.Values["Gas"], model.Values["Diameter"]);
                    }
                };
                return cell;
            });
            synergicLineList.ItemTapped += async (s, e) => await Navigation.PushAsync(new WizardPage((MigMagModel)e.Item), false);
            Content = synergicLineList;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (synergicLineList.ItemsSource == null)
            {
                var synergicLineHelper = new SynergicLineHelper();
                await synergicLineHelper.ReadFullLocalSynergicFilesAsync();
                synergicLineList.ItemsSource = synergicLineHelper.synergicLines.synergiclines.Select(MigMagModel.FromLine).ToList();
            }
        }
    }
}
