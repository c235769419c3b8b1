/*
 * Hosts the keyless screen: it creates the TelmeRixModel and the KeylessModel, and makes the model
 * the binding context. On the first appearance it restores the saved machine, or opens the machine
 * picker if none was saved. A machine chosen in the picker is accepted only after a version check
 * and a pairing check, and only then does it become the connection with autoconnect on. The status
 * icon is switched by hand whenever IsLocked changes.
 */
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using Torvavel.MCUConnect.UI;
using System;
using System.Threading;
using System.Threading.Tasks;
using TorroVik.Utils.Firebase;
using static TorroVik.Utils.Resources.AppResources;
using System.ComponentModel;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik.Keyless
{
    public partial class KeylessPage : ContentPage, IDisposable
    {
        private TelmeRixModel telmeRixModel;
        private KeylessModel model;
        private bool firstAppearing;

        public KeylessPage()
        {
            firstAppearing = true;
            this.InitializeComponent();
            telmeRixModel = new TelmeRixModel();
            // The key names the Application.Properties entry that KeylessModel uses to save and
            // restore the connection.
            BindingContext = model = new KeylessModel(telmeRixModel, "TorroVik.DefaultMachineConnection");
            model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Dispose(false) releases nothing, so only an explicit Dispose frees the models.
        /// </summary>
        ~KeylessPage()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                loadNewMachineRunning?.Dispose();
                model.Dispose();
                telmeRixModel.Dispose();
            }
        }


        /// <summary>
        /// The restore runs only on the first appearance. Later returns, for example from the
        /// picker, do not reload or reopen anything.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (firstAppearing)
            {
                firstAppearing = false;
                model.LoadMachineConnection();
                if (model.MachineConnection == null)
                {
                    SelectMachine();
                }
            }
        }

        public event EventHandler<EventArgs> Closed;

        /// <summary>
        /// A null parent means the page was removed, and subscribers learn of this through Closed.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null)
            {
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Autoconnect is turned off and the link dropped before the picker opens, so the old
        /// machine does not reconnect while another is being chosen.
        /// </summary>
        private void SelectMachine()
        {
            var subWindowTemplate = Application.Current.Resources["SubWindowTemplate"] as ControlTemplate;
            var machineSelect = new MachineSelect(subWindowTemplate, MachineServices.Torvavel4Fd);
            machineSelect.Closed += async (sender, e) =>
            {
                // Cancels any pending check for a new machine when the picker closes.
                try
                {
                    loadNewMachineRunning?.Cancel();
                }
                catch (ObjectDisposedException) { /* the page was disposed, which ended the check */ }
                // If the picker is closed without a usable machine, the page pops from the stack,
                // because this screen has nothing to show.
                if (model.MachineConnection == null)
                {
                    await Navigation.PopAsync();
                }
            };
            machineSelect.MachineSelected += async (sender, e) =>
            {
                // The indicator stays on while the checks run. The picker page pops only when the
                // machine was accepted.
                machineSelect.ShowActivityIndicator = true;
                if (await LoadNewMachineAsync(e.Connection))
                {
                    await Navigation.PopAsync(true);
                }
                machineSelect.ShowActivityIndicator = false;

            };
            model.ShouldAutoconnect = false;
            model.Disconnect();
            _ = Navigation.PushAsync(machineSelect);
        }

        /// <summary>
        /// Holds the cancellation source of the check in progress; null means no check is running.
        /// It also serves as a guard against a second concurrent check.
        /// </summary>
        private CancellationTokenSource loadNewMachineRunning;

        /// <summary>
        /// Returns true only if the version could be read, the platform is 2.1.0 or newer, and the
        /// phone is paired. In every other case, an alert explains why and false is returned.
        /// </summary>
        private async Task<bool> LoadNewMachineAsync(MachineConnection newConnection)
        {
            if (loadNewMachineRunning != null)
            {
                return false;
            }
            try
            {
                using (loadNewMachineRunning = new CancellationTokenSource())
                {
                    if (await newConnection.RefreshDeviceVersionAsync(loadNewMachineRunning.Token, false) != null)
                    {
                        if (newConnection.CheckPlatfomVersion(2, 1, 0) == true)
                        {
                            var paired = await newConnection.RefreshIsPairedAsync(loadNewMachineRunning.Token);
                            // A cancel from the picker's Closed handler surfaces here as
                            // OperationCanceledException and is ignored without an alert.
                            loadNewMachineRunning.Token.ThrowIfCancellationRequested();
                            if (paired == true)
                            {
                                model.MachineConnection = newConnection;
                                model.ShouldAutoconnect = true;
                                return true;
                            }
                            await DisplayAlert(TorroVik.Utils.Resources.AppResources.Keyless, KeylessYourMobilePhoneIsNotPairedWithThisMachine, KeylessOk);
                        }
                        else
                        {
                            await DisplayAlert(TorroVik.Utils.Resources.AppResources.Keyless, string.Format(KeylessUpdateThisMachineToVersion2_1_0, newConnection.Name), KeylessOk);
                        }
                    }
                    else
                    {
                        await DisplayAlert(TorroVik.Utils.Resources.AppResources.Keyless, KeylessUnableToLoadVersionInfo, KeylessOk);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                await DisplayAlert(TorroVik.Utils.Resources.AppResources.Keyless, KeylessUnableToLoadVersionInfo, KeylessOk);
            }
            finally
            {
                // Cleared after the using block has disposed the source, so the next selection can
                // start a new check.
                loadNewMachineRunning = null;
            }
            return false;
        }

        /// <summary>
        /// Only IsLocked is handled: a locked icon when true, a user icon when false, and no icon
        /// while the state is unknown.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(model.IsLocked))
            {
                if (model.IsLocked != null)
                {
                    StatusIcon.Source = model.IsLocked.Value ? 
                        SvgImageSource.FromResource("TorroVik.Keyless.images.locked.svg") : 
                        SvgImageSource.FromResource("TorroVik.Keyless.images.user.svg");
                    StatusIcon.IsVisible = true;
                }
                else
                {
                    StatusIcon.IsVisible = false;
                }
            }
        }

        private void Handle_MachineSelect_Clicked(object s, System.EventArgs e)
        {
            SelectMachine();
        }

        private async void Handle_Login_Pressed(object sender, EventArgs e)
        {
            await model.Login();
        }
    }
}
