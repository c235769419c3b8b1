/*
 * Shows a machine list page backed by a MachineListModel, reloading offline machines once on
 * creation and running the model's endless update loop while the page is visible. OnAppearing and
 * pull-to-refresh start the loop through StartUpdate, and OnDisappearing cancels it via a shared
 * CancellationTokenSource. When the page loses its parent it raises Closed, and
 * ShowDeviceListAsync uses that to dispose the page and its model. Tapping a row opens a
 * DeviceOverviewPage, guarded by a flag so only one opens at a time. A row's delete menu removes a
 * machine, but only if it is not connectable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Torvavel.MCUConnect.UI;
using TorroVik.Utils;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;
using TorroVik.Utils.Firebase;

namespace TorroVik.DeviceOverview
{
    public partial class DeviceList : ContentPage, IDisposable
    {
        private MachineListModel model;
        private CancellationTokenSource endlessUpdateCancellationToken;
        /// <summary>
        /// True while a DeviceOverviewPage opened from a tap is on screen; it is cleared when that
        /// page closes or when pushing it throws.
        /// </summary>
        private bool itemTappedIsRunning;

        public static async Task ShowDeviceListAsync(INavigation navigation)
        {
            var st = Application.Current.Resources["SubWindowTemplate"] as ControlTemplate;
            var sv = new DeviceList();
            // Static handler, so the page is disposed as soon as it raises Closed, which happens
            // when it is removed from its parent.
            sv.Closed += DeviceList_Closed;
            await navigation.PushAsync(sv);
        }

        private static void DeviceList_Closed(object sender, EventArgs e)
        {
            (sender as DeviceList)?.Dispose();
        }

        public DeviceList()
        {
            InitializeComponent();

            this.BindingContext = model = new MachineListModel();

            FirebaseAnalytics.DeviceOverview.LogStart();

            // Queued rather than awaited, so the constructor returns before the offline machines
            // have loaded.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await model.ReloadOfflineMachinesAsync();
            });
        }

        private async void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps that arrive while the flag is set, or on non-machine items, only clear the
            // selection.
            if (e.Item is MachineModel item && !itemTappedIsRunning)
            {
                itemTappedIsRunning = true;
                ((ListView)sender).SelectedItem = null; //Workaround
                try
                {
                    var page = new DeviceOverviewPage(item);
                    // The flag stays set until this page closes, which blocks a second overview
                    // from opening in the meantime.
                    page.Closed += (do_c_s, do_c_e) =>
                    {
                        itemTappedIsRunning = false;
                        page.Dispose();
                    };
                    await Navigation.PushAsync(page);
                }
                catch (Exception)
                {
                    itemTappedIsRunning = false;
                }
            }
            else
            {
                ((ListView)sender).SelectedItem = null; //Workaround
            }
        }

        private async void Handle_SearchOptions_Clicked(object sender, EventArgs e)
        {
            var st = Application.Current.Resources["SubWindowTemplate"] as ControlTemplate;
            var sv = new NetworkSearchOptions(model.SearchOptions, st);
            await Navigation.PushAsync(sv);
        }

        private async void Handle_PairDevice_Clicked(object sender, EventArgs e)
        {
            await Utils.PairDevice.PairDevicePage.PairAsync(this);
        }

        private async void Handle_Refreshing(object sender, EventArgs e)
        {
            await StartUpdate(true);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await StartUpdate(false);
            });
        }

        /// <summary>
        /// If no loop is running, this call owns a new token source and clears the field when its
        /// loop ends. If one is already running, for example a pull-to-refresh during the automatic
        /// update, the second run shares the same token, so one Cancel stops both.
        /// </summary>
        private async Task StartUpdate(bool manuell)
        {
            if(endlessUpdateCancellationToken == null)
            {
                // The using statement keeps its own reference, so this source is still disposed
                // after the finally block has nulled the field.
                using (endlessUpdateCancellationToken = new CancellationTokenSource())
                {
                    try
                    {
                        await model.EndlessUpdate(manuell, endlessUpdateCancellationToken.Token);
                    }
                    finally
                    {
                        endlessUpdateCancellationToken = null;
                    }
                }
            }
            else
            {
                await model.EndlessUpdate(manuell, endlessUpdateCancellationToken.Token);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Does nothing if no loop is running. The field is cleared later by StartUpdate's
            // finally block, not here.
            endlessUpdateCancellationToken?.Cancel();
        }

        public event EventHandler<EventArgs> Closed;

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null Parent means the page has been taken off the navigation stack.
            if (Parent == null)
            {
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        //Dispose-Pattern nach https://msdn.microsoft.com/de-de/library/b1yfkh5e(v=vs.110).aspx
        #region IDisposable Support
        private bool disposedValue = false; // Dient zur Erkennung redundanter Aufrufe.

        protected virtual void Dispose(bool disposing)
        {
            // Guards against repeated calls, so the model is disposed only once.
            if (!disposedValue)
            {
                if (disposing)
                {
                    endlessUpdateCancellationToken?.Dispose();
                    endlessUpdateCancellationToken = null;
                    model.Dispose();
                }

                disposedValue = true;
            }
        }

        // Diesen Code bereitstellen, um das Dispose-Muster richtig zu implementieren.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        private async void Handle_Delete_Clicked(object sender, EventArgs e)
        {
            var selectedMenuItem = (MenuItem)sender;
            if (selectedMenuItem.CommandParameter is MachineModel machine)
            {
                // Connectable machines cannot be removed; the user only gets an info dialog.
                if(machine.IsConnectable) 
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(AppResources.DeviceInfoListDeleteCache,
                                                    AppResources.DeviceInfoListDeleteCacheOnlyNotConnected,
                                                    AppResources.DeviceInfoOk);
                }
                else 
                {
                    // ConfigureAwait(true) resumes on the captured UI context, so RemoveMachine
                    // runs there after the user confirms.
                    bool isDelete = await PopupHelper.OpenAskYesOrNoAlertDialog(AppResources.DeviceInfoListDeleteCache, string.Format(AppResources.DeviceInfoDeleteCacheUndoWarning, machine.Name), AppResources.DeviceInfoYes, AppResources.DeviceInfoNo).ConfigureAwait(true);
                    if(isDelete)
                        model.RemoveMachine(machine);
                }
            }
        }
    }
}
