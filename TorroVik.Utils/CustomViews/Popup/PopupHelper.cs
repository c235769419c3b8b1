using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews.Popup
{
    /// <summary>
    /// The app's dialogs, shown over the current main page through Xamarin.Forms' alerts and
    /// prompts (or a modal page for HTML text), so the platform shows them and the user answers.
    /// </summary>
    public static class PopupHelper
    {
        private static Page Host
        {
            get
            {
                Page page = Application.Current?.MainPage;
                if (page == null)
                    throw new InvalidOperationException("A popup needs Application.Current.MainPage.");
                return page;
            }
        }

        public static Task OpenInfoAlertDialogAsync(string title, string message, string okText)
        {
            return Host.DisplayAlert(title, message, okText);
        }

        /// <returns>true for <paramref name="yes"/>, false for <paramref name="no"/>.</returns>
        public static Task<bool> OpenAskYesOrNoAlertDialog(string title, string message, string yes, string no)
        {
            return Host.DisplayAlert(title, message, yes, no);
        }

        /// <summary>
        /// Shows <paramref name="htmlMessage"/> as HTML on a modal page with a yes and a no
        /// button; tapping the text opens <paramref name="link"/>.
        /// </summary>
        public static async Task<bool> OpenAskYesOrNoAlertDialogWithHtmlLabels(string title, string htmlMessage, string yes, string no, string link)
        {
            var answer = new TaskCompletionSource<bool>();
            var message = new LabelHtml { Text = htmlMessage };
            if (!string.IsNullOrEmpty(link))
                message.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Device.OpenUri(new Uri(link))) });
            var yesButton = new Button { Text = yes };
            var noButton = new Button { Text = no };
            yesButton.Clicked += (sender, e) => answer.TrySetResult(true);
            noButton.Clicked += (sender, e) => answer.TrySetResult(false);
            var page = new ContentPage
            {
                Title = title,
                Content = new StackLayout
                {
                    Padding = 16,
                    Children =
                    {
                        new Label { Text = title, FontAttributes = FontAttributes.Bold },
                        message,
                        new StackLayout { Orientation = StackOrientation.Horizontal, Children = { noButton, yesButton } }
                    }
                }
            };
            INavigation navigation = Host.Navigation;
            await navigation.PushModalAsync(page);
            bool result = await answer.Task;
            await navigation.PopModalAsync();
            return result;
        }

        /// <summary>
        /// Asks for a whole number from <paramref name="min"/> to <paramref name="max"/>; other input
        /// asks again. Returns the number as text, or null when cancelled.
        /// </summary>
        public static async Task<string> OpenCancellableNumericInputAlertDialog(string title, string ok, string cancel, int min, float max, string preset)
        {
            string input = preset;
            while (true)
            {
                input = await Host.DisplayPromptAsync(title, null, ok, cancel, null, -1, Keyboard.Numeric, input ?? "");
                if (input == null)
                    return null;
                if (int.TryParse(input.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int number) && number >= min && number <= max)
                    return number.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Asks for a text of at most <paramref name="maxLength"/> characters; an empty answer shows
        /// <paramref name="emptyInputInfo"/> and asks again. Returns null when cancelled.
        /// </summary>
        public static async Task<string> OpenCancellableTextInputAlertDialog(string title, string placeholder, string ok, string cancel, string emptyInputInfo, string preset, int maxLength)
        {
            string input = preset;
            while (true)
            {
                input = await Host.DisplayPromptAsync(title, null, ok, cancel, placeholder, maxLength, Keyboard.Text, input ?? "");
                if (input == null)
                    return null;
                if (input.Trim().Length > 0)
                    return input.Length > maxLength ? input.Substring(0, maxLength) : input;
                await Host.DisplayAlert(title, emptyInputInfo, ok);
            }
        }
    }
}
