/*
 * Lists machines while the page is shown: SearchAsync fills found through
 * MachineFinder.UpdateMachinesListAsync, then waits SearchInterval and runs again. Each change to
 * found runs ShowFound, which brings shown into line with the MachineConnection entries that share
 * at least one flag with the wanted services. The ListView is bound to shown, and tapping a row
 * raises MachineSelected. OnAppearing starts a search when none is running, and OnDisappearing and
 * CancelCurrentUpdateAsync cancel it and wait for it to end.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torvavel.MCUConnect.Resources;
using Xamarin.Forms;

namespace Torvavel.MCUConnect.UI {
    /// <summary>
    /// Lets the user pick a machine: while the page shows, the finder searches again and again,
    /// and the machines that offer one of the wanted services are listed by name.
    /// </summary>
    public class MachineSelect : ContentPage {
        /// <summary>
        /// Milliseconds to wait after each search pass before the next one.
        /// </summary>
        const int SearchInterval = 10000;

        readonly MachineServices services;
        /// <summary>
        /// Filled by the finder; it may hold entries of other IMachineConnection types, which are
        /// never listed.
        /// </summary>
        readonly ObservableCollection<IMachineConnection> found = new ObservableCollection<IMachineConnection>();
        readonly ObservableCollection<MachineConnection> shown = new ObservableCollection<MachineConnection>();
        readonly ActivityIndicator activityIndicator = new ActivityIndicator { IsVisible = false };
        CancellationTokenSource searchCancellation;
        /// <summary>
        /// Starts out completed, so CancelCurrentUpdateAsync returns at once before any search has
        /// begun.
        /// </summary>
        Task search = Task.CompletedTask;

        public event EventHandler Closed;
        public event EventHandler<MachineSelectedEventArgs> MachineSelected;

        public MachineSelect(ControlTemplate template, MachineServices services = MachineServices.All) {
            this.services = services;
            if (template != null) {
                ControlTemplate = template;
            }
            Title = MachineSelectResources.SelectMachineTitle;
            var list = new ListView {
                ItemsSource = shown,
                ItemTemplate = new DataTemplate(() => {
                    var cell = new TextCell();
                    cell.SetBinding(TextCell.TextProperty, nameof(MachineConnection.Name));
                    cell.SetBinding(TextCell.DetailProperty, nameof(MachineConnection.ID));
                    return cell;
                })
            };
            list.ItemTapped += (sender, e) => {
                // Clearing the selection removes the row's highlight after each tap.
                list.SelectedItem = null;
                if (e.Item is MachineConnection connection) {
                    MachineSelected?.Invoke(this, new MachineSelectedEventArgs(connection));
                }
            };
            var searching = new Label { Text = MachineSelectResources.Searching, Margin = 16 };
            // The "searching" label shows only while the list is empty.
            shown.CollectionChanged += (sender, e) => searching.IsVisible = shown.Count == 0;
            found.CollectionChanged += (sender, e) => ShowFound();
            Content = new StackLayout { Children = { activityIndicator, searching, list } };
        }

        public bool ShowActivityIndicator {
            set {
                activityIndicator.IsVisible = value;
                activityIndicator.IsRunning = value;
            }
        }

        /// <summary>Stops the search and waits until it has ended.</summary>
        public async Task CancelCurrentUpdateAsync() {
            searchCancellation?.Cancel();
            // Set to null so the next OnAppearing starts a fresh search.
            searchCancellation = null;
            try {
                // The cancelled Task.Delay ends the search task as cancelled; that exception is
                // swallowed here, and any other exception is passed on.
                await search;
            }
            catch (OperationCanceledException) {
            }
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            // A search that is already running is kept instead of starting a second one.
            if (searchCancellation == null) {
                searchCancellation = new CancellationTokenSource();
                search = SearchAsync(searchCancellation.Token);
            }
        }

        protected override async void OnDisappearing() {
            base.OnDisappearing();
            await CancelCurrentUpdateAsync();
        }

        protected override void OnParentSet() {
            base.OnParentSet();
            if (Parent == null) {
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        async Task SearchAsync(CancellationToken cancellationToken) {
            while (!cancellationToken.IsCancellationRequested) {
                try {
                    await MachineFinder.UpdateMachinesListAsync(found, cancellationToken);
                }
                catch (Exception ex) when (!cancellationToken.IsCancellationRequested) {
                    MCUDebug.WriteLine($"Machine search failed: {ex.Message}");
                }
                await Task.Delay(SearchInterval, cancellationToken);
            }
        }

        void ShowFound() {
            // Any shared flag is enough: a machine is listed when its Services and the wanted
            // services have at least one bit in common, and services of All takes each machine
            // that offers any of its flags.
            var wanted = found.OfType<MachineConnection>().Where(machine => (machine.Services & services) != 0).ToList();
            // Entries are removed before new ones are added; machines that stay keep their place,
            // and new ones go to the end, so the list is not rebuilt on each pass.
            foreach (var machine in shown.Except(wanted).ToList()) {
                shown.Remove(machine);
            }
            foreach (var machine in wanted.Except(shown).ToList()) {
                shown.Add(machine);
            }
        }
    }

    public class MachineSelectedEventArgs : EventArgs {
        public MachineSelectedEventArgs(MachineConnection connection) {
            Connection = connection;
        }

        public MachineConnection Connection { get; }
    }
}
