/*
 * Lists each synergic line read from the phone's local files as a row showing its number over its
 * material, gas and diameter. Tapping a row pushes the page that the wizard factory builds from
 * that row's model. The lines are loaded only on the first appearance and turned into new models
 * through WizardModel.FromLine.
 */
using System;
using System.Linq;
using TorroVik.Utils.Helpers;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// Lists the synergic lines stored on the phone; choosing one opens a wizard with a new data set
    /// for that line.
    /// </summary>
    public class SynergicLineSelectPage<T> : ContentPage where T : WizardModel, new()
    {
        private readonly ListView synergicLineList = new ListView();

        public SynergicLineSelectPage(string title, Func<T, Page> wizard)
        {
            Title = title;
            synergicLineList.ItemTemplate = new DataTemplate(() =>
            {
                var cell = new TextCell();
                cell.BindingContextChanged += (s, e) =>
                {
                    if (cell.BindingContext is T model)
                    {
                        cell.Text = model.Values["SynergicLine"].ToString();
                        // FromLine already comma-joins the Material and Diameter names, so the
                        // detail joins three parts, two of which may themselves be lists.
                        cell.Detail = string.Join(", ", model.Values["Material"], model.Values["Gas"], model.Values["Diameter"]);
                    }
                };
                return cell;
            });
            synergicLineList.ItemTapped += async (s, e) => await Navigation.PushAsync(wizard((T)e.Item), false);
            Content = synergicLineList;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // A non-null source means an earlier appearance already loaded the lines, so coming
            // back from the wizard does not read the files again.
            if (synergicLineList.ItemsSource == null)
            {
                var synergicLineHelper = new SynergicLineHelper();
                await synergicLineHelper.ReadFullLocalSynergicFilesAsync();
                synergicLineList.ItemsSource = synergicLineHelper.synergicLines.synergiclines.Select(WizardModel.FromLine<T>).ToList();
            }
        }
    }
}
