// Stands in for the app's platform heads (Android/iOS projects): starts a Xamarin.Forms Application on
// this machine's stand-in platform (Platform.cs), sends start, sleep and resume, and lets a user drive it
// with text commands; after each command it prints the top page (Screen.cs). DisplayAlert, action
// sheets and DisplayPromptAsync print their question and take the next line as the answer.
// Usable in-process: new Host(() => app) and Do("tap ...") return what the console would print.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TorroVik.Host
{
    /// <summary>
    /// Drives a Forms application without renderers. The constructor marks the main page's shown
    /// pages as platform-enabled, sends start and settles. Each Do parses one command and finds its
    /// target among what Screen lists. It then raises the control's events directly. Settle pumps
    /// the main loop until quiet, for up to ten rounds. Each round it compares the pages now shown
    /// with the last set, sends Disappearing and Appearing, and renders the screen. Alerts, action
    /// sheets and prompts arrive through MessagingCenter into a queue. While one is open, the next
    /// line answers the oldest instead of running as a command. dialogsShown lets ShowNewDialog
    /// print only dialogs not printed yet.
    /// </summary>
    public sealed class Host : IDisposable
    {
        public const string Commands = "tap NAME, type NAME TEXT, pick NAME ITEM, toggle NAME, back, sleep, resume, quit";

        private readonly StringBuilder output = new StringBuilder();

        private readonly List<object> dialogs = new List<object>();

        private List<Page> appeared = new List<Page>();

        private int dialogsShown;

        /// <summary>
        /// How long the main loop must be quiet before a command counts as done, and the longest wait.
        /// </summary>
        public int IdleMs = 150;

        public int MaxMs = 5000;

        public Application App { get; }

        public bool Quit { get; private set; }

        /// <summary>
        /// What the last command (or the start) printed.
        /// </summary>
        public string Screen { get; private set; }

        public Host(Func<Application> createApp)
        {
            HostPlatform.Init();
            HostPlatform.Loop.Enter();
            HostPlatform.Loop.Unhandled += Report;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => dialogs.Add(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => dialogs.Add(args));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, args) => dialogs.Add(args));
            App = createApp();
            // The main page is shown from the start, as the platform does before it sends start.
            var main = new List<Page>();
            AddShown(App.MainPage, main);
            main.ForEach(page => page.IsPlatformEnabled = true);
            App.SendStart();
            Screen = Settle();
        }

        /// <summary>
        /// Runs one command line (or answers the open dialog) and returns the page printed after it.
        /// </summary>
        public string Do(string line)
        {
            HostPlatform.Init();
            HostPlatform.Loop.Enter();
            try
            {
                Execute(line.Trim());
            }
            catch (Exception e)
            {
                Report(e);
            }
            Screen = Settle();
            return Screen;
        }

        /// <summary>
        /// Prints a dialog that came up while no command ran.
        /// </summary>
        public void ShowNewDialog()
        {
            if (dialogs.Count > dialogsShown)
            {
                Console.Write(Settle());
            }
        }

        public void Dispose()
        {
            HostPlatform.Loop.Unhandled -= Report;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
        }

        private void Report(Exception e)
        {
            output.AppendLine("! " + e.GetType().Name + ": " + e.Message);
        }

        private void Execute(string line)
        {
            if (dialogs.Count > 0)
            {
                Answer(line);
                return;
            }
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space);
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            switch (command)
            {
                case "tap":
                    Tap(Find(rest));
                    break;
                case "type":
                case "pick":
                    string what = rest.StartsWith("\"") ? rest.Substring(1, Math.Max(rest.IndexOf('"', 1) - 1, 0)) : rest.Split(' ')[0];
                    string value = rest.Substring(Math.Min(rest.Length, what.Length + (rest.StartsWith("\"") ? 2 : 0))).Trim();
                    if (command == "type")
                    {
                        Type(Find(what).Element, value);
                    }
                    else
                    {
                        Pick(Find(what).Element, value);
                    }
                    break;
                case "toggle":
                    Toggle(Find(rest).Element);
                    break;
                case "back":
                    Back();
                    break;
                case "sleep":
                    App.SendSleep();
                    break;
                case "resume":
                    App.SendResume();
                    break;
                case "quit":
                    App.SendSleep();
                    Quit = true;
                    break;
                case "":
                    break;
                default:
                    output.AppendLine("commands: " + Commands);
                    break;
            }
        }

        private void Answer(string line)
        {
            object dialog = dialogs[0];
            switch (dialog)
            {
                case AlertArguments alert when alert.Accept == null || Same(line, alert.Accept) || Same(line, alert.Cancel) || line == "back":
                    alert.SetResult(alert.Accept != null && Same(line, alert.Accept));
                    break;
                case ActionSheetArguments sheet when line == "back" || Choices(sheet).Any(c => Same(c, line)):
                    sheet.SetResult(line == "back" ? sheet.Cancel : Choices(sheet).First(c => Same(c, line)));
                    break;
                case PromptArguments prompt:
                    prompt.SetResult(Same(line, prompt.Cancel) ? null : line);
                    break;
                default:
                    output.AppendLine("answer with one of the choices");
                    dialogsShown--;
                    return;
            }
            dialogs.RemoveAt(0);
            dialogsShown--;
        }

        private static IEnumerable<string> Choices(ActionSheetArguments sheet)
        {
            return (sheet.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { sheet.Destruction, sheet.Cancel }).Where(c => c != null);
        }

        private static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        private Target Find(string what)
        {
            // A NAME with spaces may be quoted (tap "Job manager").
            what = what.Length > 1 && what.StartsWith("\"") && what.EndsWith("\"") ? what.Substring(1, what.Length - 2) : what;
            List<Target> targets = new Screen(App).Targets;
            Target found = targets.FirstOrDefault(t => t.Name == what)
                ?? targets.FirstOrDefault(t => Same(t.Name, what))
                ?? targets.FirstOrDefault(t => Same(t.Text, what));
            if (found == null)
            {
                List<Target> partial = targets.Where(t => t.Line.IndexOf(what, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                found = partial.Count == 1 ? partial[0] : null;
            }
            return found ?? throw new InvalidOperationException("nothing shown is named or reads \"" + what + "\"");
        }

        private static void Tap(Target target)
        {
            if (target.Tap != null)
            {
                target.Tap();
                return;
            }
            for (Element element = target.Element; element != null; element = element.Parent)
            {
                switch (element)
                {
                    case MenuItem item:
                        ((IMenuItemController)item).Activate();
                        return;
                    case Button button:
                        // Press, release and click follow one another at once, with no touch in
                        // between as on a device.
                        button.SendPressed();
                        button.SendReleased();
                        button.SendClicked();
                        return;
                    case ImageButton imageButton:
                        imageButton.SendPressed();
                        imageButton.SendReleased();
                        imageButton.SendClicked();
                        return;
                    case Switch _:
                    case CheckBox _:
                        Toggle(element);
                        return;
                    case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().Any():
                        view.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(view);
                        return;
                }
            }
            throw new InvalidOperationException("\"" + (target.Name ?? target.Text) + "\" can't be tapped");
        }

        private static void Type(Element element, string value)
        {
            switch (element)
            {
                case Entry entry:
                    entry.Text = value;
                    // Completed is raised right after the text is set, whereas on a device an
                    // Entry or Editor raises it only when the user finishes input.
                    entry.SendCompleted();
                    break;
                case Editor editor:
                    editor.Text = value;
                    editor.SendCompleted();
                    break;
                case SearchBar search:
                    search.Text = value;
                    search.OnSearchButtonPressed();
                    break;
                case Slider slider:
                    slider.Value = double.Parse(value, CultureInfo.InvariantCulture);
                    break;
                case Stepper stepper:
                    stepper.Value = double.Parse(value, CultureInfo.InvariantCulture);
                    break;
                default:
                    throw new InvalidOperationException("can't type into a " + element?.GetType().Name);
            }
        }

        private static void Pick(Element element, string value)
        {
            switch (element)
            {
                case Picker picker:
                    int index = picker.Items.ToList().FindIndex(i => Same(i, value));
                    picker.SelectedIndex = index >= 0 ? index : throw new InvalidOperationException("\"" + value + "\" is not one of: " + string.Join(" | ", picker.Items));
                    break;
                case DatePicker date:
                    date.Date = DateTime.Parse(value, CultureInfo.InvariantCulture);
                    break;
                case TimePicker time:
                    time.Time = TimeSpan.Parse(value, CultureInfo.InvariantCulture);
                    break;
                default:
                    throw new InvalidOperationException("can't pick in a " + element?.GetType().Name);
            }
        }

        private static void Toggle(Element element)
        {
            switch (element)
            {
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    break;
                case CheckBox check:
                    check.IsChecked = !check.IsChecked;
                    break;
                default:
                    throw new InvalidOperationException("can't toggle a " + element?.GetType().Name);
            }
        }

        /// <summary>
        /// Android's back button: it closes an open side menu; else the top modal page, else the main page,
        /// handles it; a modal page that doesn't is closed.
        /// </summary>
        private void Back()
        {
            IReadOnlyList<Page> modals = App.MainPage.Navigation.ModalStack;
            FlyoutPage menu = TorroVik.Host.Screen.Chain(App).OfType<FlyoutPage>().FirstOrDefault(f => f.IsPresented);
            if (menu != null)
            {
                menu.IsPresented = false;
            }
            else if (modals.Count > 0)
            {
                if (!modals[modals.Count - 1].SendBackButtonPressed())
                {
                    App.MainPage.Navigation.PopModalAsync();
                }
            }
            else if (!App.MainPage.SendBackButtonPressed())
            {
                output.AppendLine("(this is the first page: back would leave the app)");
            }
        }

        /// <summary>
        /// Runs the main loop until it is quiet, sends appearing/disappearing as the shown pages change, and
        /// prints the top page and the open dialog.
        /// </summary>
        private string Settle()
        {
            for (int round = 0; round < 10; round++)
            {
                HostPlatform.Loop.Pump(IdleMs, MaxMs);
                var shown = new List<Page>();
                IReadOnlyList<Page> modals = App.MainPage?.Navigation.ModalStack;
                AddShown(modals != null && modals.Count > 0 ? modals[modals.Count - 1] : App.MainPage, shown);
                if (shown.SequenceEqual(appeared))
                {
                    break;
                }
                foreach (Page page in Enumerable.Reverse(appeared).Where(p => !shown.Contains(p)))
                {
                    page.SendDisappearing();
                }
                foreach (Page page in shown.Where(p => !appeared.Contains(p)))
                {
                    // As when a renderer shows the page: its alerts asked for so far now come up.
                    page.IsPlatformEnabled = true;
                    page.SendAppearing();
                }
                appeared = shown;
            }
            var text = new StringBuilder(output.ToString()).Append(new Screen(App));
            output.Clear();
            if (dialogs.Count > 0)
            {
                text.AppendLine(DialogText(dialogs[0]));
                dialogsShown = dialogs.Count;
            }
            return text.ToString();
        }

        /// <summary>
        /// The pages on screen: as in Screen.Chain, but a flyout page shows both its flyout and its detail.
        /// </summary>
        private static void AddShown(Page page, List<Page> shown)
        {
            if (page == null)
            {
                return;
            }
            shown.Add(page);
            if (page is FlyoutPage flyout)
            {
                AddShown(flyout.Flyout, shown);
                AddShown(flyout.Detail, shown);
            }
            else
            {
                AddShown(page is NavigationPage navigation ? navigation.CurrentPage : (page as TabbedPage)?.CurrentPage, shown);
            }
        }

        private static string DialogText(object dialog)
        {
            switch (dialog)
            {
                case AlertArguments alert:
                    return "?? " + alert.Title + ": " + alert.Message + "  [" + string.Join(" | ", new[] { alert.Accept, alert.Cancel }.Where(c => c != null)) + "]";
                case ActionSheetArguments sheet:
                    return "?? " + sheet.Title + "  [" + string.Join(" | ", Choices(sheet)) + "]";
                case PromptArguments prompt:
                    return "?? " + prompt.Title + ": " + prompt.Message + "  (type the answer; " + prompt.Cancel + " cancels)";
                default:
                    return null;
            }
        }

        public static int Main(string[] args)
        {
            string migmag = FileArgument(args, "--migmag");
            string wig = FileArgument(args, "--wig");
            using (var host = new Host(() => AppHead.CreateApp(migmag, wig)))
            {
                Console.Write(host.Screen);
                var lines = new BlockingCollection<string>();
                new Thread(() =>
                {
                    string line;
                    while ((line = Console.ReadLine()) != null)
                    {
                        lines.Add(line);
                    }
                    lines.CompleteAdding();
                }) { IsBackground = true }.Start();
                while (!host.Quit)
                {
                    string line = HostPlatform.Loop.RunUntilLine(lines, host.ShowNewDialog) ?? "quit";
                    if (Console.IsInputRedirected)
                    {
                        Console.WriteLine("> " + line);
                    }
                    Console.Write(host.Do(line));
                }
            }
            return 0;
        }

        private static string FileArgument(string[] args, string name)
        {
            int i = Array.IndexOf(args, name);
            return i >= 0 && i + 1 < args.Length ? File.ReadAllText(args[i + 1]) : null;
        }
    }
}
