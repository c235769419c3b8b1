/*
 * Shows one machine's status, licences and component tree, and opens sub-pages for that machine's
 * settings. The constructor makes the model the binding context, subscribes to its PropertyChanged
 * and builds both lists once. After that, Model_PropertyChanged rebuilds the licence grids, the
 * component rows or the status icons whenever the model reports a change. Both list builders share
 * lineColorIndex to stripe rows, and each rebuild resets it first. OnAppearing starts the
 * connection and OnDisappearing cancels any refresh and stops it; Dispose also stops it. Pages
 * pushed from the buttons are disposed when they raise Closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Torvavel.MCUConnect.UI;
using TorroVik.Utils.ArcSensor;
using TorroVik.Utils.ArcSensor.SingleViews;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Firebase;
using TorroVik.Utils.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TorroVik.DeviceOverview {
    public partial class DeviceOverviewPage : ContentPage, IDisposable {
        /// <summary>
        /// The machine this page shows. It is also the BindingContext, so the XAML bindings and
        /// every handler here read the same object.
        /// </summary>
        private readonly MachineModel model;
        /// <summary>
        /// Frames that AnimateWeldProcessRunningAsync shows in turn. The index is taken modulo the
        /// array length, so frames can be added or removed without other changes.
        /// </summary>
        private readonly ImageSource[] animateWeldProcessRunningImages;
        /// <summary>
        /// Holds a token source only while Refresh awaits model.RefreshAsync, and is null
        /// otherwise. OnDisappearing can therefore cancel a running refresh and does nothing when
        /// none is running.
        /// </summary>
        private CancellationTokenSource refreshCTS;
        /// <summary>
        /// Duration in milliseconds passed to RotateTo for all three expand/collapse arrows.
        /// </summary>
        private readonly uint showHideImageRotationDuration = 100;
        /// <summary>
        /// Static, so every instance of the page shares one cache, filled lazily by
        /// LicenseImageSource.
        /// </summary>
        private static Dictionary<LicenseSource, FFImageLoading.Svg.Forms.SvgImageSource> licenseImageSource = new Dictionary<LicenseSource, FFImageLoading.Svg.Forms.SvgImageSource>();

        public DeviceOverviewPage(MachineModel model)
		{
            // The three frame sources are created once per page and reused on every animation
            // pass, not loaded again on each tick.
            animateWeldProcessRunningImages = new ImageSource[] {
                FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.DeviceOverview.Images.status_welding_0.svg"),
                FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.DeviceOverview.Images.status_welding_1.svg"),
                FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.DeviceOverview.Images.status_welding_2.svg")
            };
			InitializeComponent();

            FirebaseAnalytics.DeviceOverview.LogShowMachine();

            // The button is shown only on Android. Handle_ScrollView_Scrolled calls the same
            // Refresh and has no platform check.
            RefreshButton.IsVisible = Device.RuntimePlatform == Device.Android;

            // The field and binding context are set before subscribing, so the handler always
            // finds a non-null model.
            BindingContext = this.model = model;
            // From here on, each change the model reports is routed to the matching Update method
            // in Model_PropertyChanged.
            model.PropertyChanged += Model_PropertyChanged;

            // Initial sync: the arrow is set without animation, and both lists are built from the
            // current data, because PropertyChanged reports only later changes.
            UpdateShowHideInfoImage();
            UpdateLicenceList();
            UpdateComponentsList();
        }


        /// <summary>
        /// Property names are matched as string literals, so renaming a model property means
        /// changing the text here too. Names not listed are ignored.
        /// </summary>
        private async void Model_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "IsLocked" || e.PropertyName == "IsConnected") {
                // The icon shows only when the lock state is known and the machine is connected. A
                // null IsLocked or a lost connection hides it.
                if(model.IsLocked.HasValue && model.IsConnected) {
                    // Both icons come from the assembly that contains KeylessModel, not from this
                    // page's assembly.
                    StatusIcon.Source = model.IsLocked.Value ?
                        FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.Keyless.images.locked.svg", System.Reflection.Assembly.GetAssembly(typeof(Keyless.KeylessModel))) :
                        FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.Keyless.images.user.svg", System.Reflection.Assembly.GetAssembly(typeof(Keyless.KeylessModel)));
                    StatusIcon.IsVisible = true;
                }
                else {
                    StatusIcon.IsVisible = false;
                }
            }
            else if(e.PropertyName == "Licenses") {
                UpdateLicenceList();
            }
            else if (e.PropertyName == "Devices") {
                UpdateComponentsList();
            }
            else if (e.PropertyName == "State") {
                // When the state is ProcessActive, this await does not finish until the state
                // changes again.
                await UpdateStateIconAsync();
            }
        }

        /// <summary>
        /// Error and ProcessActive each get their own icon, and every other state gets the online
        /// icon.
        /// </summary>
        private async Task UpdateStateIconAsync() {
            switch (model.State) {
                case MachineState.Error:
                    StateIcon.Source = FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.DeviceOverview.Images.status_error.svg");
                    break;
                case MachineState.ProcessActive:
                    await AnimateWeldProcessRunningAsync();
                    break;
                default:
                    StateIcon.Source = FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.DeviceOverview.Images.status_online.svg");
                    break;
            }
        }

        private async Task AnimateWeldProcessRunningAsync() {
            // The loop condition is read again after every delay, and i counts the frames shown.
            // With three frames, i % 3 gives 0,1,2,0…, so i = 4 shows frame 1. One cycle takes
            // about a second. Once the state changes, the loop ends at the next check without
            // touching the icon, so the icon set by the following UpdateStateIconAsync call stays.
            for (int i = 0; model.State == MachineState.ProcessActive; i++) {
                StateIcon.Source = animateWeldProcessRunningImages[i % animateWeldProcessRunningImages.Length];
                await Task.Delay(333);
            }
        }

        /// <summary>
        /// The section is toggled before the arrow rotates, so the rotation target (90 shown, 0
        /// hidden) matches the new visibility.
        /// </summary>
        private async void Handle_ShowComponents_Pressed(object sender, EventArgs e) {
            ComponentsStack.IsVisible = !ComponentsStack.IsVisible;
            await UpdateShowHideComponentsImageAsync();
        }

        /// <summary>
        /// A null result or an empty XML document ends the handler without any message to the user.
        /// </summary>
        private async void Handle_Send_VersionXml_Pressed(object sender, EventArgs eventArgs) {
            (XmlDocument doc, DateTime lastResponseReceived)? result = await model.GetDeviceVersionAsync();
            if (result != null && !string.IsNullOrEmpty(result.Value.doc.OuterXml)) {
                try {
                    EmailMessage message = new EmailMessage {
                        Subject = string.Format(AppResources.DeviceInfoMailVersionXmlSubject, model.Name, model.ID),
                        Body = ""
                    };
                    // The time stamp is the device's last response time, not the current clock. It
                    // is formatted as year_month_day_hourminutesecond.
                    string time = result.Value.lastResponseReceived.ToString("yyyy_MM_dd_HHmmss");
                    string fileName = "Config_SN" + model.ID + "_" + time + ".xml";
                    // The file goes to the temp folder. A second export for the same ID within the
                    // same second reuses the file name and overwrites it.
                    string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), fileName);
                    result.Value.doc.Save(filePath);
                    message.Attachments.Add(new EmailAttachment(filePath));
                    await Email.ComposeAsync(message);
                }
                catch (FeatureNotSupportedException) {
                    await PopupHelper.OpenInfoAlertDialogAsync(DeviceInfo.Name, AppResources.DeviceInfoMailVersionErrorMessage, AppResources.DeviceInfoOk);
                }
                catch (Exception) {
                    // ignored
                }
            }
        }

        /// <summary>
        /// The non-animated variant, used while the list is rebuilt.
        /// </summary>
        private void UpdateShowHideComponentsImage() {
            ShowHideComponentsImage.Rotation = ShowHideImageRotation(ComponentsStack.IsVisible);
        }

        private async Task UpdateShowHideComponentsImageAsync() {
            await ShowHideComponentsImage.RotateTo(ShowHideImageRotation(ComponentsStack.IsVisible), showHideImageRotationDuration);
        }

        /// <summary>
        /// Rebuilds from scratch: the stack is cleared, and the stripe counter is reset so the
        /// first row is white. The tree is then added starting at depth 1. The header is hidden
        /// when there are no devices. model.Devices is read for its Length, so it must not be null.
        /// </summary>
        private void UpdateComponentsList() {
            UpdateShowHideComponentsImage();
            ComponentsStack.Children.Clear();
            ResetLineColor();
            AddDevices(model.Devices, 1);
            ComponentsHeaderStack.IsVisible = model.Devices.Length != 0;
        }

        /// <summary>
        /// "intent" is the depth, given as the number of spacer boxes before the label. The walk is
        /// depth first: the device row, then its PCBs one level deeper, then its child devices one
        /// level deeper. A top device gets 1 spacer, its PCBs 2, their versions 3, and a child
        /// device 2.
        /// </summary>
        private void AddDevices(MachineDeviceComponent[] devices, int intent = 1) {
            foreach(MachineDeviceComponent device in devices) {
                // Each row takes the next stripe colour, so colours alternate over all rows in
                // insertion order, whatever their depth.
                StackLayout deviceStack = new StackLayout {
                    BackgroundColor = GetNextLineColor(),
                    Style = (Style)Resources["valueStack"]
                };
                AddSpacers(intent, deviceStack);
                deviceStack.Children.Add(new Label {
                    Text = device.Name,
                    Style = (Style)Resources["subHeaderLabel"]
                });
                ComponentsStack.Children.Add(deviceStack);
                AddPcbs(device.Pcbs, intent + 1);
                AddDevices(device.Devices, intent + 1);
            }
        }

        /// <summary>
        /// Indents a row by adding one titleBorder-styled box per level. A count of zero adds none.
        /// </summary>
        private void AddSpacers(int spacers, StackLayout deviceStack) {
            for (int i = 0; i < spacers; i++) {
                deviceStack.Children.Add(new BoxView {
                    Style = (Style)Resources["titleBorder"]
                });
            }
        }

        /// <summary>
        /// Each PCB row is followed directly by its version rows, one level deeper, so versions
        /// appear under their PCB.
        /// </summary>
        private void AddPcbs(MachineDeviceComponent.Pcb[] pcbs, int intent) {
            foreach (var pcb in pcbs) {
                StackLayout pcbStack = new StackLayout {
                    BackgroundColor = GetNextLineColor(),
                    Style = (Style)Resources["valueStack"]
                };
                AddSpacers(intent, pcbStack);
                pcbStack.Children.Add(new Label {
                    Text = pcb.Name,
                    Style = (Style)Resources["titleLabel"],
                    Margin = new Thickness(0, 0, 0, 0)
                });
                ComponentsStack.Children.Add(pcbStack);
                AddVersions(pcb.Versions, intent + 1);
            }
        }

        /// <summary>
        /// Versions are the leaves of the tree. Each row holds the name label and then the value
        /// label.
        /// </summary>
        private void AddVersions(MachineDeviceComponent.Version[] versions, int intent) {
            foreach (var version in versions) {
                StackLayout componentStack = new StackLayout {
                    BackgroundColor = GetNextLineColor(),
                    Style = (Style)Resources["valueStack"]
                };
                AddSpacers(intent, componentStack);
                componentStack.Children.Add(new Label {
                    Text = version.Name,
                    Style = (Style)Resources["titleLabel"],
                    Margin = new Thickness(0, 0, 0, 0)
                });
                componentStack.Children.Add(new Label {
                    Text = version.Value,
                    Style = (Style)Resources["valueLabel"],
                });
                ComponentsStack.Children.Add(componentStack);
            }
        }

        private async void Handle_ScrollView_Scrolled(object sender, ScrolledEventArgs e) {
            // A negative ScrollY means the view has been pulled down past its top. Scrolled fires
            // repeatedly while the user pulls, and each call that reaches Refresh is filtered only
            // by model.IsRefreshing.
            if(e.ScrollY < -150.0) {
                await Refresh();
            }
        }

        private async Task Refresh() {
            // A refresh already in progress makes this a no-op.
            if (!model.IsRefreshing) {
                try {
                    // The source is published in the field so OnDisappearing can cancel it. The
                    // using block disposes it once the await ends, and the finally block then
                    // clears the field.
                    using (refreshCTS = new CancellationTokenSource()) {
                        try {
                            // Cancellation and disposal exceptions count as an ended refresh. Any
                            // other exception passes up to the async void caller.
                            await model.RefreshAsync(refreshCTS.Token);
                        }
                        catch (ObjectDisposedException) {
                        }
                        catch (TaskCanceledException) {
                        }
                        catch (OperationCanceledException) {
                        }
                    }
                }
                finally {
                    refreshCTS = null;
                }
            }
        }

        private async void Handle_Refresh_Pressed(object s, EventArgs e) {
            await Refresh();
        }

        private async void Handle_ShowInfo_Pressed(object sender, EventArgs e) {
            InfoStack.IsVisible = !InfoStack.IsVisible;
            await UpdateShowHideInfoImageAsync();
        }

        private void UpdateShowHideInfoImage() {
            ShowHideInfoImage.Rotation = ShowHideImageRotation(InfoStack.IsVisible);
        }

        private async Task UpdateShowHideInfoImageAsync() {
            await ShowHideInfoImage.RotateTo(ShowHideImageRotation(InfoStack.IsVisible), showHideImageRotationDuration);
        }

        private async void Handle_ShowLicenses_Pressed(object sender, EventArgs e) {
            LicenseStack.IsVisible = !LicenseStack.IsVisible;
            await UpdateShowHideLicensesImageAsync();
        }

        /// <summary>
        /// Each licence goes into one of six group grids. A grid is created on the first licence of
        /// its group, and row numbers are counted per group from 1, because row 0 holds the header.
        /// Example: [Option A, WeldingPackages B, Option C] puts A in row 1 and C in row 2 of the
        /// Option grid, and B in row 1 of the WeldingPackages grid. Stripe colours follow this
        /// processing order, so the Option header takes colour 0 and A takes 1, then the
        /// WeldingPackages header takes 2 and B takes 3, and C takes 4.
        /// </summary>
        private void UpdateLicenceList() {
            UpdateShowHideLicensesImage();
            LicenseStack.Children.Clear();
            ResetLineColor();

            Grid groupWeldingPackages = null;
            Grid groupOption = null;
            Grid groupCFG_i = null;
            Grid groupDB_i = null;
            Grid groupSpecialCharacteristic = null;
            Grid groupOther = null;

            int groupWeldingPackagesRows = 0;
            int groupOptionRows = 0;
            int groupCFG_iRows = 0;
            int groupDB_iRows = 0;
            int groupSpecialCharacteristicRows = 0;
            int groupOtherRows = 0;

            // model.Licenses is enumerated and later read for its Length, so it must not be null.
            foreach (MachineLicense license in model.Licenses) {
                Grid target = null;
                int currentRow = 0;
                switch (license.Group) {
                    case LicenseGroup.WeldingPackages:
                        target = GetGroupGrid(ref groupWeldingPackages, AppResources.DeviceInfoLicencesWeldingPackages);
                        currentRow = ++groupWeldingPackagesRows;
                        break;
                    case LicenseGroup.Option:
                        target = GetGroupGrid(ref groupOption, AppResources.DevcieInfoLicOption);
                        currentRow = ++groupOptionRows;
                        break;
                    case LicenseGroup.CFG_i:
                        target = GetGroupGrid(ref groupCFG_i, AppResources.DeviceInfoLicCFGi);
                        currentRow = ++groupCFG_iRows;
                        break;
                    case LicenseGroup.DB_i:
                        target = GetGroupGrid(ref groupDB_i, AppResources.DeviceInfoLicDBi);
                        currentRow = ++groupDB_iRows;
                        break;
                    case LicenseGroup.SpecialCharacteristic:
                        target = GetGroupGrid(ref groupSpecialCharacteristic, AppResources.DeviceInfoLicSpecialCharacteristic);
                        currentRow = ++groupSpecialCharacteristicRows;
                        break;
                    default:
                        target = GetGroupGrid(ref groupOther, AppResources.DeviceInfoLicUnknown);
                        currentRow = ++groupOtherRows;
                        break;
                }
                // Adds the row definition and its stripe before the three cells go in. Added
                // first, the stripe lies beneath the cells.
                SetRowBackground(target, currentRow);
                // Column 0 holds the source icon, column 1 the name and column 2 the ID.
                // GetGroupGrid sizes these columns Auto, Star and Auto.
                target.Children.Add(new FFImageLoading.Svg.Forms.SvgCachedImage {
                    Source = LicenseImageSource(license.Source),
                    HeightRequest = 20,
                    WidthRequest = 20,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(8, 0, 0, 0)
                }, 0, currentRow);
                target.Children.Add(new Label {
                    Text = license.DisplayName,
                    Style = (Style)Resources["titleLabel"]
                }, 1, currentRow);
                target.Children.Add(new Label {
                    Text = license.ID,
                    Style = (Style)Resources["valueLabel"]
                }, 2, currentRow);
            }

            // Groups are displayed in this fixed order, whatever order the licences arrive in. A
            // group with no licences is still null here and is skipped.
            AddLicenseGrid(groupWeldingPackages);
            AddLicenseGrid(groupOption);
            AddLicenseGrid(groupCFG_i);
            AddLicenseGrid(groupDB_i);
            AddLicenseGrid(groupSpecialCharacteristic);
            AddLicenseGrid(groupOther);

            // The licence header is hidden when there are no licences.
            LicenseHeaderStack.IsVisible = model.Licenses.Length != 0;
        }

        /// <summary>
        /// Caches one image source per LicenseSource in a static dictionary shared by all instances
        /// of this page. None (a licence the machine only offers) gets the "available" icon and every other source gets the
        /// "installed" icon.
        /// </summary>
        private static FFImageLoading.Svg.Forms.SvgImageSource LicenseImageSource(LicenseSource source) {
            if (!licenseImageSource.ContainsKey(source)) {
                FFImageLoading.Svg.Forms.SvgImageSource result;
                switch (source) {
                    case LicenseSource.None:
                        result = FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.DeviceOverview.Images.license_available.svg");
                        break;
                    default:
                        result = FFImageLoading.Svg.Forms.SvgImageSource.FromResource("TorroVik.DeviceOverview.Images.license_installed.svg");
                        break;
                }
                // Each distinct LicenseSource gets its own entry, even though every source except
                // None maps to the same resource.
                licenseImageSource[source] = result;
            }

            return licenseImageSource[source];
        }

        private void UpdateShowHideLicensesImage() {
            ShowHideLicensesImage.Rotation = ShowHideImageRotation(LicenseStack.IsVisible);
        }

        private async Task UpdateShowHideLicensesImageAsync() {
            await ShowHideLicensesImage.RotateTo(ShowHideImageRotation(LicenseStack.IsVisible), showHideImageRotationDuration);
        }

        /// <summary>
        /// Shared by all three sections and by both the instant and animated variants: 90 degrees
        /// when open, 0 when closed.
        /// </summary>
        private double ShowHideImageRotation(bool isVisible) {
            if (isVisible) {
                return 90;
            }
            return 0;
        }

        private void AddLicenseGrid(Grid grid) {
            if (grid != null) {
                LicenseStack.Children.Add(grid);
            }
        }

        /// <summary>
        /// The grid is passed by ref so that a newly created grid is written back to the caller's
        /// local variable. Later licences of the same group then reuse it. A new grid gets
        /// Auto/Star/Auto columns, zero row spacing so the stripes touch, and a header in row 0
        /// spanning all three columns.
        /// </summary>
        private Grid GetGroupGrid(ref Grid grid, string header) {
            if (grid != null) {
                return grid;
            }

            grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            grid.RowSpacing = 0;

            SetRowBackground(grid, 0);

            var headerLabel = new Label {
                Text = header,
                Style = (Style)Resources["subHeaderLabel"]
            };
            grid.Children.Add(headerLabel, 0, 0);
            Grid.SetColumnSpan(headerLabel, 3);
            return grid;
        }

        /// <summary>
        /// Each call appends one Auto row, so calls must come in row order 0, 1, 2…; otherwise the
        /// row definitions drift from the row indices. The BoxView spans all three columns and,
        /// with a requested height of 24, draws the row's stripe.
        /// </summary>
        private void SetRowBackground(Grid grid, int row) {
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            var lineBox = new BoxView {
                BackgroundColor = GetNextLineColor(),
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Fill,
                WidthRequest = 1,
                HorizontalOptions = LayoutOptions.Fill
            };
            grid.Children.Add(lineBox, 0, row);
            Grid.SetColumnSpan(lineBox, 3);
        }

        private async void Handle_ShowWeb_Pressed(object s, EventArgs e) {
            // Requires both a connectable machine and Wi-Fi.
            if(model.IsConnectable && model.HasWifi) {
                ControlTemplate controlTemplate = Application.Current.Resources["SubWindowTemplate"] as ControlTemplate;
                MachineBrowser browser = new MachineBrowser(model.MachineConnection, controlTemplate);
                // The sender is checked against this browser instance before it is disposed.
                browser.Closed += (b_s, b_e) => {
                    // on close
                    if (ReferenceEquals(b_s, browser)) {
                        browser.Dispose();
                    }
                };

                FirebaseAnalytics.DeviceOverview.LogSmartManagerPressed();
                await Navigation.PushAsync(browser);

                // Logged after PushAsync returns, once the browser page has been pushed.
                FirebaseAnalytics.LogConnected2SQ();
            }
        }

        /// <summary>
        /// Requires a connectable machine. The pushed page is disposed when it raises Closed.
        /// </summary>
        private async void Handle_PartNum_Pressed(object s, EventArgs e) {
            if (model.IsConnectable) {
                TorroVik.PartNumber.PartNumberPage partNumberPage = new TorroVik.PartNumber.PartNumberPage(model.MachineConnection);
                partNumberPage.Closed += (object partNumberPageClosedSender, EventArgs partNumberPageClosedE) => {
                    partNumberPage.Dispose();
                };

                FirebaseAnalytics.DeviceOverview.LogPartIDPressed();
                await Navigation.PushAsync(partNumberPage);
            }
        }

        /// <summary>
        /// Same pattern as the other sub-pages: created on the machine connection, disposed on
        /// Closed, and pushed.
        /// </summary>
        private async void Handle_ArcSensorSettings_Pressed(object s, EventArgs e) {
            if (model.IsConnectable) {
                SetupArcSensorWizard wizard = new SetupArcSensorWizard(model.MachineConnection);
                wizard.Closed += (wizardSender, wizardEventArgs) => {
                    wizard.Dispose();
                };
                await Navigation.PushAsync(wizard);
            }
        }

        /// <summary>
        /// Requires a connectable machine and disposes the page when it raises Closed.
        /// </summary>
        private async void Handle_WireType_Pressed(object s, EventArgs e) {
            if (model.IsConnectable) {
                SingleViewWireType page = new SingleViewWireType(model.MachineConnection);
                page.Closed += (WireTypePageSender, WireTypePageEventArgs) => {
                    page.Dispose();
                };

                FirebaseAnalytics.DeviceOverview.LogSetupArcSensorPressed();
                await Navigation.PushAsync(page);
            }
        }

        /// <summary>
        /// Requires a connectable machine and disposes the page when it raises Closed.
        /// </summary>
        private async void Handle_RAdjustment_Pressed(object s, EventArgs e) {
            if (model.IsConnectable) {
                SingleViewRCompesation page = new SingleViewRCompesation(model.MachineConnection);
                page.Closed += (wizardSender, wizardEventArgs) => {
                    page.Dispose();
                };

                FirebaseAnalytics.DeviceOverview.LogSetupArcSensorPressed();
                await Navigation.PushAsync(page);
            }
        }

        private async void Handle_Keyless_Pressed(object s, EventArgs e) {
            // LoginEnabled gates both the analytics event and the login call.
            if(model.LoginEnabled) {
                FirebaseAnalytics.DeviceOverview.LogKeylessPressed();
                await model.Login();
            }
        }

        /// <summary>
        /// Shared stripe counter for both list builders. An even index gives white and an odd one
        /// PageBackground, so indices 0, 1, 2 give white, background, white.
        /// </summary>
        private int lineColorIndex;
        private void ResetLineColor() => lineColorIndex = 0;
        private Color GetNextLineColor() => (lineColorIndex++ % 2 == 0) ? Color.White : (Color)Application.Current.Resources["PageBackground"];

        protected override void OnAppearing() {
            base.OnAppearing();
            // Connects only when not already connected. This pairs with StopConnection in
            // OnDisappearing, so the page reconnects each time it reappears.
            if (!model.IsConnected) {
                model.StartConnection();
            }
        }

        protected override void OnDisappearing() {
            base.OnDisappearing();
            // Cancelling the stored token makes the pending RefreshAsync end in a cancellation
            // exception, which Refresh swallows.
            refreshCTS?.Cancel();
            model.StopConnection();
        }

        /// <summary>
        /// Dispose(true) stops the connection and suppresses the finalizer.
        /// </summary>
        public void Dispose() {
            Dispose(true);
        }
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                model.StopConnection();
                GC.SuppressFinalize(this);
            }
        }

        public event EventHandler<EventArgs> Closed;
        /// <summary>
        /// Closed is raised when the page loses its parent, for example when it is popped from
        /// navigation. Owners use it to dispose the page, as this page does for its own sub-pages.
        /// </summary>
        protected override void OnParentSet() {
            base.OnParentSet();
            if (Parent == null) {
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Calls Dispose(false), which does nothing in this class.
        /// </summary>
        ~DeviceOverviewPage() {
            Dispose(false);
        }
    }
}
