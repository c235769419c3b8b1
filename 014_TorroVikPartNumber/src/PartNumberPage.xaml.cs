/*
 * A Xamarin.Forms page that lets the user view and edit a part item number, part serial number and
 * seam number held in a PartNumberModel, and pick the machine the model talks to. Text typed into
 * the three entries stays local, tracked by one flag per field, and reaches the model only on
 * Completed or Unfocused. Model PropertyChanged events write back into the entries unless that
 * field holds an unsent edit. Choosing a machine pushes a picker, then, by platform version,
 * checks pairing, asks for credentials tested over HTTPS, or reports no support, before
 * SetNewConnection hands the connection to the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Reflection;
using System.Xml;
using Torvavel.MCUConnect;
using System.Net;
using Torvavel.MCUConnect.UI;
using TorroVik.Utils.Firebase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TorroVik.Utils;
using TorroVik.Utils.Resources;
using Plugin.NativeBarcodeScanner;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.PairDevice;

namespace TorroVik.PartNumber
{
    /// <summary>
    /// Binding converter that negates a boolean in both directions, so ConvertBack is the same
    /// operation as Convert; the value must be a bool since it is cast directly.
    /// </summary>
    public class InvertBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !((bool) value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !((bool) value);
        }
    }

    public partial class PartNumberPage : ContentPage, IDisposable, INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Each of these three flags is set while its entry holds text that differs from the model
        /// and has not been sent yet. While set, model updates do not overwrite that entry, and
        /// Undo reverts the text instead of the model.
        /// </summary>
        private bool partItemNumberUnderChange = false;
        private bool partSerialNumberUnderChange = false;
        private bool seamNumberUnderChange = false;
        /// <summary>
        /// Counts closes of the machine picker without a choice; a selection resets it to zero.
        /// </summary>
        private int didNotSelectMachineCounter = 0;

        #endregion

        #region Properties

        /// <summary>
        /// The single model behind the page, also its BindingContext; created in the constructor
        /// and disposed by Dispose(true).
        /// </summary>
        private PartNumberModel model { get; set; }

        #endregion

        #region Dispose Pattern

        /// <summary>
        /// The finalizer passes false, so the model and token source are left alone; only an
        /// explicit Dispose releases them.
        /// </summary>
        ~PartNumberPage()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                model.Dispose();
                // Cancel the token and dispose the cancellation token source
                disposeCancellationTokenSource.Cancel();
                disposeCancellationTokenSource.Dispose();
            }
        }

        #endregion

        private readonly CancellationTokenSource disposeCancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Without a connection the model is built without one and the machine-select toolbar item
        /// stays. With a connection the model uses it and that item is removed, so the machine
        /// cannot be switched here.
        /// </summary>
        public PartNumberPage(MachineConnection machineConnection = null)
        {
            FirebaseAnalytics.PartID.LogStart();
            InitializeComponent();

            if (machineConnection == null)
            {
                model = new PartNumberModel("PartNumberPage");
            }
            else
            {
                model = new PartNumberModel(machineConnection, "PartNumberPage");
                ToolbarItems.Remove(MachineSelect);
            }

            BindingContext = model;
            // The entries are filled once by hand below, because afterwards they change only
            // through Model_PropertyChanged.
            model.PropertyChanged += Model_PropertyChanged;

            // initialize editable properties
            PartItemNumber.Text = model.PartItemNumber;
            PartSerialNumber.Text = model.PartSerialNumber;
            SeamNumber.Text = model.SeamNumber.ToString();
            UpdateIncPartSerialNumberText();
        }

        #region Event Handlers


        /// <summary>
        /// A serial number change refreshes the next-serial label even while the serial entry holds
        /// an unsent edit, since the label shows the model's next value and not the typed text.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PartItemNumber")
            {
                if (partItemNumberUnderChange == false)
                    PartItemNumber.Text = model.PartItemNumber;
            }
            else if (e.PropertyName == "PartSerialNumber")
            {
                if (partSerialNumberUnderChange == false)
                    PartSerialNumber.Text = model.PartSerialNumber;
                UpdateIncPartSerialNumberText();
            }
            else if (e.PropertyName == "SeamNumber")
            {
                if (seamNumberUnderChange == false)
                    SeamNumber.Text = model.SeamNumber.ToString();
            }
            else if (e.PropertyName == "NextPartSerialNumber")
            {
                UpdateIncPartSerialNumberText();
            }
            else if (e.PropertyName == "UndoEnabled")
            {
                // Exceptions from setting the Undo button's state are ignored, so an UndoEnabled
                // change never throws out of this handler.
                try
                {
                    Undo.IsEnabled = model.UndoEnabled;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Only on Android is the next-serial label filled; elsewhere it is left unchanged. Values
        /// longer than 12 characters keep their last 9 after an ellipsis, giving 12:
        /// "ABCDEFGHIJKLMN" (14) becomes "...FGHIJKLMN". A null value shows the no-number text.
        /// </summary>
        private void UpdateIncPartSerialNumberText()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                string newText = model.NextPartSerialNumber;
                if (newText != null)
                {
                    if (newText.Length > 12)
                        newText = "..." + newText.Substring(newText.Length - 9);
                    IncPartSerialNumber.Text = newText;
                }
                else
                    IncPartSerialNumber.Text = AppResources.PartNumNoNumber;
            }
        }

        /// <summary>
        /// The information page is built from an HTML resource embedded in this page's assembly,
        /// found by its resource name.
        /// </summary>
        private void Info_Tapped(object sender, EventArgs e)
        {
            FirebaseAnalytics.PartID.LogShowHint();
            Navigation.PushAsync(
                new HTML_Page(AppResources.Information, "TorroVik.PartNumber.html.partid_info.html",
                    typeof(PartNumberPage).GetTypeInfo().Assembly),
                true);
        }


        /// <summary>
        /// Autoconnect is turned back on only when the model still has a connection; used after the
        /// picker closes without a choice.
        /// </summary>
        private void StartConnection()
        {
            if (model.MachineConnection != null)
                model.ShouldAutoconnect = true;
        }

        public event EventHandler<EventArgs> Closed;

        /// <summary>
        /// Parent becomes null when the page leaves its container. The last values are then stored
        /// before Closed is raised, so listeners see the stored state.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null)
            {
                model.StoreLastValues();
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region ToolbarEventHandlers

        /// <summary>
        /// The MachineSelected handler probes the chosen connection and then pops the picker. The
        /// Closed handler only acts when no machine was chosen.
        /// </summary>
        private async void Handle_MachineSelect_Clicked(object sender, EventArgs e)
        {
            ControlTemplate template = Application.Current.Resources["SubWindowTemplate"] as ControlTemplate;
            MachineSelect machineSelect = new MachineSelect(template);
            bool didSelectMachine = false;
            machineSelect.MachineSelected += async (machineSelectSender, machineSelectEventArgs) =>
            {
                // Any update the picker is running is cancelled before the chosen connection is
                // probed.
                await machineSelect.CancelCurrentUpdateAsync();
                MachineConnection connection = machineSelectEventArgs.Connection;
                machineSelect.ShowActivityIndicator = true;
                try
                {
                    // A null version document is looked at only in the last branch, where it
                    // chooses between the load-error and unsupported-version messages.
                    XmlDocument versionInfo = await connection.RefreshDeviceVersionAsync();
                    // Version 2.1.0 is checked before 2.0.0, so a connection that passes both
                    // takes the pairing path.
                    if (connection.CheckPlatfomVersion(2, 1, 0) == true)
                    {
                        // Null means the pairing state could not be read and gives the load-error
                        // alert. True uses the connection at once. False starts pairing, and the
                        // connection is used only if PairAndWaitAsync returns true.
                        bool? pairedResult = await connection.RefreshIsPairedAsync();
                        if (pairedResult == null)
                        {
                            await DisplayAlert(AppResources.PartNumPartnumber, AppResources.PartNumUnableToLoadVersionInformationFromMachine, AppResources.PartNumOK);
                        }
                        else if (pairedResult == true)
                        {
                            SetNewConnection(connection);
                        }
                        else
                        {
                            if (await PairDevicePage.PairAndWaitAsync(connection, machineSelect))
                            {
                                SetNewConnection(connection);
                            }
                        }
                    }
                    else if (connection.CheckPlatfomVersion(2, 0, 0) == true)
                    {
                        // On success RequestAndCheckCredetials removes the picker page itself.
                        if (await RequestAndCheckCredetials(connection, machineSelect))
                        {
                            SetNewConnection(connection);
                        }
                    }
                    else
                    {
                        if (versionInfo == null)
                        {
                            await DisplayAlert(AppResources.PartNumPartnumber, AppResources.PartNumUnableToLoadVersionInformationFromMachine, AppResources.PartNumOK);
                        }
                        else
                        {
                            string message = string.Format(AppResources.PartNumTheSoftwareVersionOfDoesNotSupportThisFeature, connection.Name);
                            await DisplayAlert(AppResources.PartNumPartnumber, message, AppResources.PartNumOK);
                        }
                    }
                }
                catch (Exception)
                {
                    // An exception from the version probe, pairing or credential steps gives the
                    // same load-error alert as a failed read.
                    await DisplayAlert(AppResources.PartNumPartnumber, AppResources.PartNumUnableToLoadVersionInformationFromMachine, AppResources.PartNumOK);
                }

                // Runs after every outcome, including errors and refused pairing, so the picker
                // page is always popped and the attempt counts as a selection. The flag is set
                // before the pop, whose Closed event reads it.
                didSelectMachine = true;
                didNotSelectMachineCounter = 0;
                await Navigation.PopAsync(true);
            };
            machineSelect.Closed += (closedSender, closedEventArgs) =>
            {
                if (didSelectMachine == false)
                {
                    // Pre-increment: with the counter at 0, closes one and two restart
                    // autoconnect, and the third clears the model's connection.
                    if (++didNotSelectMachineCounter >= 3)
                        model.MachineConnection = null;
                    else
                        StartConnection();
                }
            };
            // Autoconnect is stopped and the model disconnected before the picker opens, so the
            // current machine is not reconnected while another is chosen.
            model.ShouldAutoconnect = false;
            model.Disconnect();
            await Navigation.PushAsync(machineSelect, true);
        }

        /// <summary>
        /// The connection is assigned at once. The permission check then runs on the UI thread, and
        /// if it returns false, autoconnect is switched off and the model disconnected, while the
        /// connection stays assigned.
        /// </summary>
        private void SetNewConnection(MachineConnection connection)
        {
            model.MachineConnection = connection;
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (await model.UserHasSetPartIdPermissionAsync() == false)
                {
                    model.ShouldAutoconnect = false;
                    model.Disconnect();
                }
            });
        }

        /// <summary>
        /// Shows a CredentialBox filled from the stored credentials and awaits a
        /// TaskCompletionSource. It completes with true once CheckCredentials accepts a login, or
        /// with false when the box closes first. Wrong credentials show an alert and leave the box
        /// open for another try.
        /// </summary>
        private async Task<bool> RequestAndCheckCredetials(MachineConnection machineConnection, Page previousPageToHideOnSuccess)
        {
            (string username, string password, bool remember) = MachineConnection.MachineCredentials();
            var retTask = new TaskCompletionSource<bool>();
            using (CancellationTokenSource cancellationToken = new CancellationTokenSource())
            {
                CredentialBox credentialBox = new CredentialBox(string.Format(AppResources.PartNumLoginTo, machineConnection.Name), username, password, remember);
                // TrySetResult leaves an earlier true result in place if Closed fires after a
                // successful login. Cancel is guarded because the token source is disposed once
                // this method has returned.
                credentialBox.Closed += (s, e) =>
                {
                    // Cancel credential check
                    try
                    {
                        cancellationToken.Cancel();
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    retTask.TrySetResult(false);
                };
                credentialBox.OkSelected += async (s, eventArgs) =>
                {
                    credentialBox.ShowActivityIndicator = true;
                    if (await CheckCredentials(machineConnection, eventArgs.Username, eventArgs.Password, cancellationToken.Token))
                    {
                        retTask.SetResult(true);
                        if (previousPageToHideOnSuccess != null)
                        {
                            try
                            {
                                // The caller's await resumes inside SetResult above, so its
                                // PopAsync has already taken the credential box; removing the
                                // picker then leaves this page showing. ArgumentException
                                // means the page is no longer on the stack.
                                Navigation.RemovePage(previousPageToHideOnSuccess);
                            }
                            catch (ArgumentException)
                            {
                            }
                        }
                        try
                        {
                            Navigation.RemovePage(credentialBox);
                        }
                        catch (ArgumentException)
                        {
                        }

                        // An unchecked remember box stores nulls, clearing any saved pair; a
                        // checked one stores the entered username and password.
                        if (eventArgs.Remember == false)
                        {
                            MachineConnection.StoreMachineCredentials(null, null, eventArgs.Remember);
                        }
                        else
                        {
                            MachineConnection.StoreMachineCredentials(eventArgs.Username, eventArgs.Password, eventArgs.Remember);
                        }
                    }
                    else
                    {
                        await DisplayAlert(machineConnection.Name, AppResources.PartNumCredentialsNotCorrect, AppResources.PartNumOK);
                        credentialBox.ShowActivityIndicator = false;
                    }
                };
                // The using block stays open until the task completes, so the token source is
                // disposed only after the box closes or a login succeeds.
                await Navigation.PushAsync(credentialBox);
                return await retTask.Task;
            }
        }

        /// <summary>
        /// Returns on the first service that gives any response: true only for a success status
        /// with a non-empty body, false for any other response. A service that throws, being
        /// unreachable or cancelled, moves on to the next, and if none responds the result is
        /// false.
        /// </summary>
        public static async Task<bool> CheckCredentials(MachineConnection machineConnection, string username, string password, CancellationToken cancellationToken)
        {
            using (HttpClient httpClient = MCUHttpClient.NewHttpClient())
            {
                // The timeout can only be set before the client's first request.
                httpClient.Timeout = TimeSpan.FromSeconds(30);
                // Cycle through all machine services by priority order
                foreach (var machineService in machineConnection.ServicesBySpeed)
                {
                    try
                    {
                        using (var endPointHandle = machineConnection.GetTCPEndPoint(MachineConnection.DefaultHTTPSPort,
                            out IPEndPoint endPoint, machineService, cancellationToken))
                        {
                            string testUrl = $"https://{endPoint.Address}:{endPoint.Port}/cgi-bin/wsc.cgi";
                            // The Basic value is "username:password" in Base64, e.g. "a:b" becomes
                            // "YTpi". It is set on the default headers, so each loop pass replaces
                            // the previous one.
                            string basicCredentials = System.Convert.ToBase64String(Encoding.Default.GetBytes($"{@username}:{@password}"));
                            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", basicCredentials);
                            using (var response = await httpClient.GetAsync(testUrl, cancellationToken))
                            using (var responseStream = await response.Content.ReadAsStreamAsync())
                            using (var reader = new System.IO.StreamReader(responseStream, Encoding.UTF8))
                            {
                                string content = reader.ReadToEnd();

                                // An error page (e.g. 401 for wrong credentials) is no login.
                                return response.IsSuccessStatusCode && content.Length > 0;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Ignore exception, it's about machine not reachable
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Undo first reverts one pending text edit, checked in item, serial, seam order, to the
        /// model value without touching the model. Only with no pending edit is the model's own
        /// undo run. The flag is cleared before Text is set, so the TextChanged this causes
        /// compares equal and leaves the flag off.
        /// </summary>
        private async void Handle_Undo_Clicked(object sender, EventArgs e)
        {
            FirebaseAnalytics.PartID.LogButtonPressed("PartNumberPage", "Undo");
            if (partItemNumberUnderChange)
            {
                partItemNumberUnderChange = false;
                PartItemNumber.Text = model.PartItemNumber;
            }
            else if (partSerialNumberUnderChange)
            {
                partSerialNumberUnderChange = false;
                PartSerialNumber.Text = model.PartSerialNumber;
            }
            else if (seamNumberUnderChange)
            {
                seamNumberUnderChange = false;
                SeamNumber.Text = model.SeamNumber.ToString();
            }
            else
            {
                await model.UndoAsync();
            }
        }

        private async void Handle_Restore_Clicked(object sender, EventArgs e)
        {
            FirebaseAnalytics.PartID.LogButtonPressed("PartNumberPage", "RestoreLastValues");
            await model.RestoreValuesAsync();
        }

        private void Handle_Number_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender == PartItemNumber)
            {
                // The |= keeps a flag set once the text has differed, even if the user types back
                // to the model value; only Undo or sending clears it. Text written from the model
                // compares equal and leaves the flag unset.
                partItemNumberUnderChange |= PartItemNumber.Text != model.PartItemNumber;
            }
            else if (sender == PartSerialNumber)
            {
                partSerialNumberUnderChange |= PartSerialNumber.Text != model.PartSerialNumber;
            }
            else if (sender == SeamNumber)
            {
                seamNumberUnderChange |= SeamNumber.Text != model.SeamNumber.ToString();
            }
            else
                throw new NotImplementedException();

            EnableUndo();
        }

        private async void Handle_Number_Completed(object sender, EventArgs e)
        {
            await SendChangesToModelAsync(sender);
        }

        private async void Handle_Number_Unfocused(object sender, FocusEventArgs e)
        {
            await SendChangesToModelAsync(sender);
        }

        /// <summary>
        /// Each flag is cleared before the model call is awaited, so a PropertyChanged raised
        /// during the change can update the entry. Seam text goes through CurrentSeamNumber and is
        /// then rewritten from the model, so typing "abc" ends with the entry showing the model's
        /// new seam value.
        /// </summary>
        private async Task SendChangesToModelAsync(object sender)
        {
            if (sender == PartItemNumber)
            {
                if (partItemNumberUnderChange)
                {
                    partItemNumberUnderChange = false;
                    await model.ChangePropertyAsync("PartItemNumber", PartItemNumber.Text);
                }
            }
            else if (sender == PartSerialNumber)
            {
                if (partSerialNumberUnderChange)
                {
                    partSerialNumberUnderChange = false;
                    await model.ChangePropertyAsync("PartSerialNumber", PartSerialNumber.Text);
                }
            }
            else if (sender == SeamNumber)
            {
                if (seamNumberUnderChange)
                {
                    seamNumberUnderChange = false;
                    await model.ChangePropertyAsync("SeamNumber", CurrentSeamNumber());

                    if (SeamNumber.Text != model.SeamNumber.ToString())
                        SeamNumber.Text = model.SeamNumber.ToString();
                }
            }
            else
                throw new NotImplementedException();

            EnableUndo();
        }

        /// <summary>
        /// Falls back to 1 for text that is not a number, is zero or is negative: "0" or "-3" give
        /// 1, "7" gives 7.
        /// </summary>
        private int CurrentSeamNumber()
        {
            int retVal = 1;
            int parsedValue;
            if (int.TryParse(SeamNumber.Text, out parsedValue) && parsedValue > 0)
                retVal = parsedValue;
            return retVal;
        }

        private void EnableUndo()
        {
            model.UndoEnabled = (partItemNumberUnderChange || partSerialNumberUnderChange || seamNumberUnderChange);
        }

        private async void Handle_Scan_Clicked(object sender, EventArgs e)
        {
            // Empty or whitespace scan results are ignored. The splitter first tries to apply the
            // scan by itself, and only if that fails is it pushed as a page.
            var result = await DependencyService.Get<IQRCodeScanner>().ScanCode();
            if (!string.IsNullOrWhiteSpace(result))
            {
                SmartPartNumberSplitterPage partNumberSplitter = new SmartPartNumberSplitterPage(result, model);
                bool success = await partNumberSplitter.AutoProzessScanResult();
                if (!success) await Navigation.PushAsync(partNumberSplitter);
            }
        }

        private async void Handle_Inc_Clicked(object sender, EventArgs e)
        {
            FirebaseAnalytics.PartID.LogButtonPressed("PartNumberPage", "IncPartSerialNumber");
            // Sets the serial to the model's next value and resets the seam to 1 in a single call.
            await model.ChangePropertiesAsync((nameof(PartNumberModel.PartSerialNumber), model.NextPartSerialNumber),
                (nameof(PartNumberModel.SeamNumber), 1));
        }

        #endregion
    }
}
