/*
 * Presents one networked power source as a bindable, change-notifying model that merges three
 * sources: the discovered connection whose ID matches this model in a shared observable
 * collection, a per-machine JSON cache on disk, and an optional live TelmeRix session with keyless
 * and state sub-models. The constructor loads the favorite setting and the cached device version
 * on the main thread, then refreshes over WiFi if no refresh has succeeded yet. A refresh fetches
 * the device version XML, the phone location and device values, stores them in the cache and hands
 * them to ExtractContentAsync, which parses the XML with XPath into properties. StartConnection
 * and StopConnection create and tear down the sub-models and forward their PropertyChanged events
 * as this model's own properties. Every refresh is bracketed by IsRefreshingOperator, which drives
 * IsRefreshing through a counter.
 */
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using TorroVik.IAM;
using TorroVik.Keyless;
using TorroVik.Utils.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TorroVik.DeviceOverview
{
    /// <summary>
    /// Inherits FirePropertyChanged and the directory helpers ConcatAndCreateDirectory,
    /// GetValidPathname and GetValidFilename from CachedMachineData. One instance is kept per
    /// machine ID. Its properties start at placeholder values such as "-" or "???" and are
    /// overwritten from the cache first and from a live refresh later.
    /// </summary>
    public class MachineModel : CachedMachineData
    {
        /// <summary>
        /// Torvavel number prefixes that mark the power source as an arc sensor device; matched with
        /// StartsWith against the PS node's torvavelnumber.
        /// </summary>
        private const string WeldCubeConnectorU_I_TorvavelNumberPrefix= "4,044,056";
        private const string WeldCubeConnectorU_I_vD_WSM_TorvavelNumberPrefix= "4,044,057";
        private const string WeldCubeConnectorU_I_vD_EuroTorvavelNumberPrefix = "4,044,058";

        /// <summary>
        /// All three sub-models are null until StartConnection and are set back to null by
        /// StopConnection, so each property that reads them checks for null and falls back to a
        /// default.
        /// </summary>
        private TelmeRixModel telmeRixModel = null;
        private KeylessModel keylessModel = null;
        private MachineStateModel stateModel = null;

        /// <summary>
        /// State is the only property derived from the state model, so re-announcing it covers
        /// every state-based binding after the model is created or dropped.
        /// </summary>
        private void FireAllStatePropertiesChanged()
        {
            FirePropertyChanged(nameof(State));
        }

        /// <summary>
        /// Checks run in priority order: a connected machine with an error reports Error even if a
        /// process is active, then ProcessActive, then Idle. A missing state model and a
        /// disconnected one both give NotConnected.
        /// </summary>
        public MachineState State
        {
            get {
                if(stateModel?.IsConnected == true)
                {
                    if (stateModel.HasError)
                    {
                        return MachineState.Error;
                    }
                    if(stateModel.ProcessActive)
                    {
                        return MachineState.ProcessActive;
                    }
                    return MachineState.Idle;
                }
                return MachineState.NotConnected;
            }
        }

        /// <summary>
        /// Only the three inputs read by State re-announce it; other state model properties are
        /// ignored here.
        /// </summary>
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == nameof(stateModel.ProcessActive) ||
                e.PropertyName == nameof(stateModel.HasError) ||
                e.PropertyName == nameof(stateModel.IsConnected))
            {
                FirePropertyChanged(nameof(State));
            }
        }

        /// <summary>
        /// Maps each keyless property to the properties of this model that read it. A LoginEnabled
        /// change re-announces CurrentUser and CurrentState as well, and an IsLocked change
        /// re-announces CurrentState because that getter only shows the keyless state once IsLocked
        /// has a value. Any property not matched here is ignored.
        /// </summary>
        private void KeylessModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == nameof(keylessModel.CurrentUser))
            {
                FirePropertyChanged(nameof(CurrentUser));
                return;
            }
            if (e.PropertyName == nameof(keylessModel.CurrentState))
            {
                FirePropertyChanged(nameof(CurrentState));
                return;
            }
            if (e.PropertyName == nameof(keylessModel.LoginEnabled))
            {
                FirePropertyChanged(nameof(CurrentUser));
                FirePropertyChanged(nameof(CurrentState));
                FirePropertyChanged(nameof(LoginEnabled));
                return;
            }
            if(e.PropertyName == nameof(keylessModel.IsLocked))
            {
                FirePropertyChanged(nameof(IsLocked));
                FirePropertyChanged(nameof(CurrentState));
                return;
            }
            if(e.PropertyName == nameof(keylessModel.MyUserName))
            {
                FirePropertyChanged(nameof(PairedUserName));
                return;
            }
            if(e.PropertyName == nameof(keylessModel.Administrator))
            {
                FirePropertyChanged(nameof(ShowArcSensorSettings));
            }
        }

        /// <summary>
        /// Called after the keyless model is created or dropped so that bindings read the fallback
        /// texts or the new model's values.
        /// </summary>
        private void FireAllKeylessPropertiesChanged()
        {
            FirePropertyChanged(nameof(CurrentUser));
            FirePropertyChanged(nameof(CurrentState));
            FirePropertyChanged(nameof(LoginEnabled));
            FirePropertyChanged(nameof(IsLocked));
            FirePropertyChanged(nameof(PairedUserName));
        }

        /// <summary>
        /// Falls back to "-" both when there is no keyless model and when it reports no user name.
        /// </summary>
        public string PairedUserName => keylessModel?.MyUserName ?? "-";

        /// <summary>
        /// The setter notifies, but the public backing fields below can also be written directly,
        /// and that path raises no change event.
        /// </summary>
        public Color ColorPairedAs {
            get
            {
                return this.colorPairedAs;
            }
            set
            {
                this.colorPairedAs = value;
                FirePropertyChanged(nameof(ColorPairedAs));
            }
        }

        public Color ColorDeviceInfoRefresh
        {
            get
            {
                return this.colorDeviceInfoRefresh;
            }
            set
            {
                this.colorDeviceInfoRefresh = value;
                FirePropertyChanged(nameof(ColorDeviceInfoRefresh));
            }
        }

        /// <summary>
        /// Does nothing before StartConnection or after StopConnection, because keylessModel is
        /// null then.
        /// </summary>
        public async Task Login()
        {
            if (keylessModel != null) {
                await keylessModel.Login();
            }
        }

        /// <summary>
        /// Defaults before any arc sensor detection; the IsArcSensor setter swaps them to White and
        /// Transparent once the device is recognised as an arc sensor.
        /// </summary>
        public Color colorPairedAs = Color.Transparent;
        public Color colorDeviceInfoRefresh = Color.White;

        /// <summary>
        /// Null means either no keyless model or a model that does not yet know the lock state;
        /// CurrentState treats both the same way.
        /// </summary>
        public bool? IsLocked => keylessModel?.IsLocked;

        /// <summary>
        /// Login is offered only when the keyless model allows it and the device is not an arc
        /// sensor; ShowKeyless uses the same arc sensor rule for the whole keyless area.
        /// </summary>
        public bool LoginEnabled => (keylessModel?.LoginEnabled == true) && !IsArcSensor;
        public bool ShowKeyless => !IsArcSensor;

        /// <summary>
        /// Shows the generic Keyless resource text until a TelmeRix connection is up and a keyless
        /// model exists; after that the model's own user text is passed through unchanged.
        /// </summary>
        public string CurrentUser
        {
            get
            {
                if (!IsConnected || keylessModel == null)
                {
                    return AppResources.Keyless;
                }
                else
                {
                    return keylessModel.CurrentUser;
                }
            }
        }

        /// <summary>
        /// Needs three conditions, a live connection, a keyless model and a known lock state,
        /// before showing the model's state; otherwise it returns the same Keyless resource text as
        /// CurrentUser.
        /// </summary>
        public string CurrentState
        {
            get
            {
                if (IsConnected && keylessModel != null)
                {
                    if (keylessModel.IsLocked.HasValue)
                    {
                        return keylessModel.CurrentState;
                    }
                }
                return AppResources.Keyless;
            }
        }

        /// <summary>
        /// IsConnected changes re-announce CurrentUser and CurrentState as well, because both
        /// getters check IsConnected before reading the keyless model.
        /// </summary>
        private void TelmeRixModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TelmeRixModel.FooterText))
            {
                FirePropertyChanged(nameof(FooterText));
                return;
            }
            if (e.PropertyName == nameof(TelmeRixModel.ActualConnectionState))
            {
                FirePropertyChanged(nameof(ActualConnectionState));
                return;
            }
            if (e.PropertyName == nameof(TelmeRixModel.IsConnected))
            {
                FirePropertyChanged(nameof(IsConnected));
                FirePropertyChanged(nameof(CurrentUser));
                FirePropertyChanged(nameof(CurrentState));
            }
        }

        /// <summary>
        /// Called whenever the TelmeRix model appears or disappears, so FooterText switches between
        /// the model text and Name, and the connection values drop to NotConnected and false.
        /// </summary>
        private void FireAllTelmeRixPropertiesChanged()
        {
            FirePropertyChanged(nameof(FooterText));
            FirePropertyChanged(nameof(ActualConnectionState));
            FirePropertyChanged(nameof(IsConnected));
        }

        /// <summary>
        /// Without a live TelmeRix model the footer shows the machine Name, which is filled from
        /// the connection or the cached XML.
        /// </summary>
        public string FooterText => telmeRixModel == null ? Name : telmeRixModel.FooterText;

        public ConnectionState ActualConnectionState => telmeRixModel == null ? ConnectionState.NotConnected : telmeRixModel.ActualConnectionState;

        /// <summary>
        /// False both when no TelmeRix model exists and when it exists but is not connected.
        /// </summary>
        public bool IsConnected => telmeRixModel?.IsConnected == true;

        /// <summary>
        /// The collection is passed in from outside and may outlive this model, so the handler must
        /// be removed here or the collection would keep this instance reachable. settings.Dispose
        /// writes a pending favorite change to disk before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopConnection();
                MachineConnectionCollection.CollectionChanged -= MachineConnectionCollection_CollectionChanged;
                if (observedMachineConnection != null)
                {
                    observedMachineConnection.PropertyChanged -= MachineConnection_PropertyChanged;
                }
                settings.Dispose();
                TorvavelIAM.GlobalPropertyChanged -= TorvavelIAM_GlobalPropertyChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Searches the shared collection by ID on every read. An entry with this ID that is not a
        /// MachineConnection also yields null because of the as cast.
        /// </summary>
        public MachineConnection MachineConnection => MachineConnectionCollection.Where(machineConnection => machineConnection.ID == ID).FirstOrDefault() as MachineConnection;

        /// <summary>
        /// Shared with the other machine models; this model only subscribes to it and reads it, and
        /// re-resolves its own connection on every collection change.
        /// </summary>
        public ObservableCollection<IMachineConnection> MachineConnectionCollection { get; }

        /// <summary>
        /// Shows a "to be loaded" text until a connection name or the cached XML provides one.
        /// </summary>
        private string name = AppResources.DeviceInfoToBeLoaded;

        public string Name
        {
            get
            {
                return name;
            }
            private set
            {
                if (name != value)
                {
                    name = value;
                    FirePropertyChanged(nameof(Name));
                }
            }
        }

        private readonly string id;
        public string ID
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// Set only through SetUpdateNeeded, which compares the image build number with
        /// minBuildVersion.
        /// </summary>
        private bool upgradeNeeded = false;
        public bool UpgradeNeeded
        {
            get
            {
                return upgradeNeeded;
            }
        }

        /// <summary>
        /// HasWifi and HasBluetooth read the private Services flags, which come from the observed
        /// connection and become None when it disappears.
        /// </summary>
        public bool HasWifi => Services.HasFlag(MachineServices.Wifi);

        public bool HasBluetooth => Services.HasFlag(MachineServices.Bluetooth);

        private MachineServices _services = MachineServices.None;

        /// <summary>
        /// Many public properties are derived from Services, so the setter is the single place
        /// where their change events are raised.
        /// </summary>
        private MachineServices Services
        {
            get
            {
                return _services;
            }
            set
            {
                // The derived values are read before the assignment and compared afterwards, so
                // only properties whose value really changed fire. For example None to Wifi fires
                // HasWifi, IsConnectable, AdditionalListInfo and PreferedConnectionTypeWifi, while
                // HasBluetooth and PreferedConnectionTypeBluetooth stay quiet.
                bool oldWifi = HasWifi;
                bool oldBluetooth = HasBluetooth;
                bool oldIsConnectable = IsConnectable;
                string oldAdditionalListInfo = AdditionalListInfo;
                bool oldPreferedConnectionTypeWifi = PreferedConnectionTypeWifi;
                bool oldPreferedConnectionTypeBluetooth = PreferedConnectionTypeBluetooth;

                if (_services != value)
                {
                    _services = value;
                    FirePropertyChanged(nameof(Services));
                }
                if(oldWifi != HasWifi)
                {
                    FirePropertyChanged(nameof(HasWifi));
                }
                if(oldBluetooth != HasBluetooth)
                {
                    FirePropertyChanged(nameof(HasBluetooth));
                }
                if(oldIsConnectable != IsConnectable)
                {
                    FirePropertyChanged(nameof(IsConnectable));
                }
                if(oldAdditionalListInfo != AdditionalListInfo)
                {
                    FirePropertyChanged(nameof(AdditionalListInfo));
                }
                if(oldPreferedConnectionTypeWifi != PreferedConnectionTypeWifi)
                {
                    FirePropertyChanged(nameof(PreferedConnectionTypeWifi));
                }
                if(oldPreferedConnectionTypeBluetooth != PreferedConnectionTypeBluetooth)
                {
                    FirePropertyChanged(nameof(PreferedConnectionTypeBluetooth));
                }
            }
        }

        private bool? isTorvavelEmployee = null;

        /// <summary>
        /// The first read blocks on the async IAM query until it completes; the result is cached
        /// until TorvavelIAM raises a global property change.
        /// </summary>
        public bool IsTorvavelEmployee
        {
            get
            {
                if (!isTorvavelEmployee.HasValue)
                {
                    var isTorvavelEmployeeTask = TorvavelIAM.IsTorvavelEmployeeAsync();
                    isTorvavelEmployee = isTorvavelEmployeeTask.Result;
                }
                return isTorvavelEmployee.Value;
            }
        }

        /// <summary>
        /// Holds the favorite flag in its own JSON file in this machine's cache directory; created
        /// in the constructor and disposed in Dispose.
        /// </summary>
        private readonly Settings settings;

        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == nameof(Settings.IsFavorite))
            {
                FirePropertyChanged(nameof(IsFavorite));
            }
        }

        /// <summary>
        /// Setting the value goes through Settings, which stores it and raises its own event;
        /// Settings_PropertyChanged then re-announces IsFavorite here.
        /// </summary>
        public bool IsFavorite
        {
            get
            {
                return settings.IsFavorite;
            }
            set
            {
                settings.IsFavorite = value;
            }
        }
        /// <summary>
        /// WiFi wins when both transports exist: Wifi with Bluetooth gives Wifi true and Bluetooth
        /// false, Bluetooth alone gives Bluetooth true, and None gives both false.
        /// </summary>
        public bool PreferedConnectionTypeWifi => HasWifi;

        public bool PreferedConnectionTypeBluetooth => !PreferedConnectionTypeWifi && HasBluetooth;

        public bool NotRefreshing => !IsRefreshing;

        /// <summary>
        /// A counter rather than a flag, because the constructor load and several refresh triggers
        /// can overlap and each holds its own IsRefreshingOperator.
        /// </summary>
        private int isRefreshingCounter = 0;
        public bool IsRefreshing => isRefreshingCounter > 0;

        /// <summary>
        /// Events fire only when the counter crosses zero. For example 0 to 1 fires, 1 to 2 and 2
        /// to 1 stay quiet, and 1 to 0 fires again, so the UI sees one refresh span for overlapping
        /// work.
        /// </summary>
        private void SetRefreshing(bool isRefreshing)
        {
            var oldIsRefreshing = IsRefreshing;
            isRefreshingCounter += isRefreshing ? 1 : -1;
            if(oldIsRefreshing != IsRefreshing)
            {
                FirePropertyChanged(nameof(IsRefreshing));
                FirePropertyChanged(nameof(NotRefreshing));
            }
        }

        public bool IsConnectable => HasWifi || HasBluetooth;

        private string machineType = "-";
        public string MachineType
        {
            get
            {
                return machineType;
            }
            private set
            {
                if (machineType != value)
                {
                    machineType = value;
                    FirePropertyChanged(nameof(MachineType));
                }
            }
        }

        private bool isArcSensor = false;
        public bool IsArcSensor
        {
            get
            {
                return isArcSensor;
            }
            // Colors are changed only when the value becomes true; going back to false leaves them
            // as they are. ShowKeyless and ShowArcSensorSettings depend on this flag and are
            // re-announced with it.
            set
            {
                if (isArcSensor != value)
                {
                    isArcSensor = value;
                    if(isArcSensor)
                    {
                        ColorPairedAs = Color.White;
                        ColorDeviceInfoRefresh = Color.Transparent;
                    }

                    FirePropertyChanged(nameof(IsArcSensor));
                    FirePropertyChanged(nameof(ShowKeyless));
                    FirePropertyChanged(nameof(ShowArcSensorSettings));
                }
            }
        }

        private bool isWeldingMachine = false;
        public bool IsWeldingMachine
        {
            get
            {
                return isWeldingMachine;
            }
            set
            {
                if(isWeldingMachine != value)
                {
                    isWeldingMachine = value;
                    FirePropertyChanged(nameof(IsWeldingMachine));
                }
            }
        }

        /// <summary>
        /// Needs both an arc sensor and an administrator in the keyless model; with no keyless
        /// model the comparison with true gives false.
        /// </summary>
        public bool ShowArcSensorSettings => IsArcSensor && (keylessModel?.Administrator) == true;

        /// <summary>
        /// Starts at the "???" marker, the same text ExtractImageVersion returns when the XML has
        /// no image version.
        /// </summary>
        private string imageVersion = unknownImageVersion;
        public string ImageVersion
        {
            get
            {
                return imageVersion;
            }
            private set
            {
                if (imageVersion != value)
                {
                    imageVersion = value;
                    FirePropertyChanged(nameof(ImageVersion));
                }
            }
        }

        private string readableIPAddresses = "-";
        public string ReadableIPAddresses
        {
            get
            {
                return readableIPAddresses;
            }
            // AdditionalListInfo includes the addresses when WiFi is available, so it is
            // re-announced together with them.
            private set
            {
                if (readableIPAddresses != value)
                {
                    readableIPAddresses = value;
                    FirePropertyChanged(nameof(ReadableIPAddresses));
                    FirePropertyChanged(nameof(AdditionalListInfo));
                }
            }
        }

        /// <summary>
        /// Always starts with the serial label and ID, and appends " - " with the IP label and
        /// ReadableIPAddresses only when Services has the Wifi flag; without WiFi the addresses are
        /// left out even if known.
        /// </summary>
        public string AdditionalListInfo
        {
            get
            {
                var sb = new StringBuilder();
                sb.Append(AppResources.DeviceInfoSerialShort + ID);
                if (Services.HasFlag(MachineServices.Wifi))
                {
                    sb.Append(" - " + AppResources.DeviceInfoIPAddressShort + ReadableIPAddresses);
                }
                return sb.ToString();
            }
        }

        private string macAddress = "-";
        public string MacAddress
        {
            get
            {
                return macAddress;
            }
            private set
            {
                if (macAddress != value)
                {
                    macAddress = value;
                    FirePropertyChanged(nameof(MacAddress));
                }
            }
        }

        private string deviceImageFile = null;
        public string DeviceImageFile
        {
            get
            {
                return deviceImageFile;
            }
            private set
            {
                if (deviceImageFile != value)
                {
                    deviceImageFile = value;
                    FirePropertyChanged(nameof(DeviceImageFile));
                }
            }
        }

        /// <summary>
        /// The check uses array reference equality, so assigning any new array fires a change even
        /// when its contents equal the old ones; null is rejected so bindings always get an array,
        /// empty at least.
        /// </summary>
        private MachineLicense[] licenses = new MachineLicense[0];
        public MachineLicense[] Licenses
        {
            get
            {
                return licenses;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(Licenses));
                }
                if (!licenses.Equals(value))
                {
                    licenses = value;
                    FirePropertyChanged(nameof(Licenses));
                }
            }
        }

        /// <summary>
        /// Same rules as Licenses: null throws, and a new array instance always counts as a change.
        /// </summary>
        private MachineDeviceComponent[] devices = new MachineDeviceComponent[0];
        public MachineDeviceComponent[] Devices
        {
            get
            {
                return devices;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(Devices));
                }
                if (!devices.Equals(value))
                {
                    devices = value;
                    FirePropertyChanged(nameof(Devices));
                }
            }
        }

        private string lastLocation = "-";
        public string LastLocation
        {
            get
            {
                return lastLocation;
            }
            private set
            {
                if (lastLocation != value)
                {
                    lastLocation = value;
                    FirePropertyChanged(nameof(LastLocation));
                }
            }
        }

        private string currentFlowTime = "-";
        public string CurrentFlowTime
        {
            get
            {
                return currentFlowTime;
            }
            private set
            {
                if (currentFlowTime != value)
                {
                    currentFlowTime = value;
                    FirePropertyChanged(nameof(CurrentFlowTime));
                }
            }
        }

        private string gasConsumption = "-";
        public string GasConsumption => gasConsumption;
        /// <summary>
        /// Null input shows "-". The unit comes from the app property SettingIsMetric: metric
        /// rounds liters to whole numbers, so 1234.6 gives "1235 l", and otherwise the value is
        /// scaled and rounded to one decimal, so 100 gives 3.53147 and "3.5 CF".
        /// </summary>
        private void SetGasConsumption(double? numericGasConsumption)
        {
            string newGasConsumption;
            if(numericGasConsumption.HasValue)
            {
                // The stored property is compared as lower-cased text, so the values True and true
                // both select the metric branch.
                if(Application.Current.Properties["SettingIsMetric"].ToString().ToLower() == "true")
                {
                    newGasConsumption = $"{Math.Round(numericGasConsumption.Value, 0)} l";
                }
                else
                {
                    newGasConsumption = $"{Math.Round(numericGasConsumption.Value * 0.0353147, 1)} CF";
                }
            }
            else
            {
                newGasConsumption = "-";
            }

            if (gasConsumption != newGasConsumption)
            {
                gasConsumption = newGasConsumption;
                FirePropertyChanged(nameof(GasConsumption));
            }
        }

        private string powerOnTime = "-";
        public string PowerOnTime
        {
            get
            {
                return powerOnTime;
            }
            set
            {
                if (powerOnTime != value)
                {
                    powerOnTime = value;
                    FirePropertyChanged(nameof(PowerOnTime));
                }
            }
        }

        /// <summary>
        /// Both guards live per instance: the first wraps every RefreshAsync body, the second wraps
        /// the possible license download in LoadPossibleLicText.
        /// </summary>
        private RunOnlyOnce refreshAsyncRunOnlyOnce = new RunOnlyOnce();

        private RunOnlyOnce<string> loadPossibleLicText = new RunOnlyOnce<string>();

        /// <summary>
        /// Favorites sort before non-favorites; within the same group the order is by Name, then by
        /// ID when names are equal. For example favorite "B" comes before non-favorite "A", and two
        /// "A" entries are ordered by their IDs.
        /// </summary>
        public static int Compare(MachineModel x, MachineModel y)
        {
            int result;
            if (x.IsFavorite && !y.IsFavorite)
            {
                result = -1;
            }
            else if (!x.IsFavorite && y.IsFavorite)
            {
                result = 1;
            }
            else
            {
                result = string.Compare(x.Name, y.Name);
                if (result == 0)
                {
                    result = string.Compare(x.ID, y.ID);
                }
            }
            return result;
        }

        /// <summary>
        /// The observed connection is resolved before the collection handler is attached, and the
        /// settings path is built from the ID, so id must be assigned first.
        /// </summary>
        public MachineModel(string id, ObservableCollection<IMachineConnection> machineConnectionCollection, CancellationToken refreshCancellationToken)
        {
            this.id = id;
            this.MachineConnectionCollection = machineConnectionCollection;
            ObservedMachineConnection = MachineConnection;
            MachineConnectionCollection.CollectionChanged += MachineConnectionCollection_CollectionChanged;
            settings = new Settings(GetCachedValuesFilename(id, settingsJsonFileName));
            settings.PropertyChanged += Settings_PropertyChanged;
            TorvavelIAM.GlobalPropertyChanged += TorvavelIAM_GlobalPropertyChanged;
            // Loading runs later on the main thread, so the constructor returns with placeholder
            // values. Order matters: settings and cache fill the properties from disk first, and a
            // WiFi refresh then overwrites them with live data. Every exception is swallowed, and
            // the refresh counter still drops through the using block.
            MainThread.BeginInvokeOnMainThread(async () => {
                using (new IsRefreshingOperator(this))
                {
                    try
                    {
                        await settings.LoadAsync();
                        await LoadCache(refreshCancellationToken);
                        // Skipped when the cache load already ran a successful refresh, when no
                        // connection matches the ID yet, or when the connection has no WiFi; the
                        // collection and connection handlers cover the later cases.
                        if (!hasBeenRefreshed && ObservedMachineConnection != null && ObservedMachineConnection.Services.HasFlag(MachineServices.Wifi))
                        {
                            await RefreshAsync(ObservedMachineConnection, refreshCancellationToken);
                        }
                    }
                    catch (Exception) { }
                }
            });
        }

        /// <summary>
        /// Clearing the cached value makes the next IsTorvavelEmployee read query IAM again; the
        /// change event prompts bindings to do that read.
        /// </summary>
        private void TorvavelIAM_GlobalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            isTorvavelEmployee = null;
            FirePropertyChanged(nameof(IsTorvavelEmployee));
        }

        /// <summary>
        /// Replaces any existing connection. The state and keyless models are built on the new
        /// TelmeRix model, and afterwards every dependent property is re-announced.
        /// </summary>
        public void StartConnection()
        {
            StopConnection();
            telmeRixModel = new TelmeRixModel();
            telmeRixModel.PropertyChanged += TelmeRixModel_PropertyChanged;
            keylessModel = new KeylessModel(telmeRixModel);
            keylessModel.PropertyChanged += KeylessModel_PropertyChanged;
            stateModel = new MachineStateModel(telmeRixModel);
            stateModel.PropertyChanged += StateModel_PropertyChanged;
            // Autoconnect is switched on before the connection is handed over; with no observed
            // connection yet, the ObservedMachineConnection setter assigns one later when the
            // collection provides it.
            telmeRixModel.ShouldAutoconnect = true;
            if (ObservedMachineConnection != null)
            {
                telmeRixModel.MachineConnection = ObservedMachineConnection;
            }
            FireAllTelmeRixPropertiesChanged();
            FireAllKeylessPropertiesChanged();
            FireAllStatePropertiesChanged();
        }

        /// <summary>
        /// Unsubscribes before disposing each model so that no late events reach this view model.
        /// The order is state, keyless, TelmeRix: the dependent models go before the TelmeRix model
        /// they were built on.
        /// </summary>
        public void StopConnection()
        {
            if(stateModel != null)
            {
                stateModel.PropertyChanged -= StateModel_PropertyChanged;
                stateModel.Dispose();
                stateModel = null;
            }
            if (keylessModel != null)
            {
                keylessModel.PropertyChanged -= KeylessModel_PropertyChanged;
                keylessModel.Dispose();
                keylessModel = null;
            }
            if (telmeRixModel != null)
            {
                telmeRixModel.PropertyChanged -= TelmeRixModel_PropertyChanged;
                telmeRixModel.Dispose();
                telmeRixModel = null;
            }
            // Fired after the models are nulled so that bindings read the fallback values:
            // NotConnected, the Keyless text and the Name footer.
            FireAllTelmeRixPropertiesChanged();
            FireAllKeylessPropertiesChanged();
            FireAllStatePropertiesChanged();
        }

        /// <summary>
        /// Any add, remove or reset re-resolves the connection by ID, so a machine that shows up
        /// after construction is picked up here and gets its first WiFi refresh. The handler is
        /// async void, so refresh errors cannot reach the caller; RefreshAsync swallows them
        /// itself.
        /// </summary>
        private async void MachineConnectionCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ObservedMachineConnection = MachineConnection;
            if (!hasBeenRefreshed && ObservedMachineConnection != null && ObservedMachineConnection.Services.HasFlag(MachineServices.Wifi))
            {
                await RefreshAsync(ObservedMachineConnection, System.Threading.CancellationToken.None);
            }
        }

        private MachineConnection observedMachineConnection = null;

        private MachineConnection ObservedMachineConnection
        {
            get
            {
                return observedMachineConnection;
            }
            // Switching connections disconnects any live TelmeRix session, moves the event
            // subscription to the new connection, and takes over its name and services. When the
            // connection disappears, Services is cleared so that IsConnectable becomes false.
            set
            {
                if(observedMachineConnection != value)
                {
                    if(observedMachineConnection != null)
                    {
                        // Any live session belongs to the old connection, so it is disconnected
                        // before the subscription moves and before the model is pointed at the new
                        // one.
                        telmeRixModel?.Disconnect();
                        observedMachineConnection.PropertyChanged -= MachineConnection_PropertyChanged;
                    }
                    observedMachineConnection = value;
                    if (observedMachineConnection != null)
                    {
                        Name = observedMachineConnection.Name;
                        Services = observedMachineConnection.Services;
                        observedMachineConnection.PropertyChanged += MachineConnection_PropertyChanged;
                        if (telmeRixModel != null)
                        {
                            telmeRixModel.MachineConnection = observedMachineConnection;
                        }
                    }
                    else
                    {
                        Services = MachineServices.None;
                    }
                }
            }
        }

        /// <summary>
        /// Writes up to three JSON files in this machine's cache folder in parallel. The device
        /// version file holds format number 0, the XML text and the sync time, which
        /// GetDeviceVersion reads back; the location file is written only when a location exists,
        /// so an older location file is left as it was.
        /// </summary>
        private static async Task StoreCache(MachineConnection machineConnection, XmlDocument deviceVersion, Location location, TelmerixDeviceValues telmerixDeviceValues, DateTime lastSync)
        {
            var jsonTasks = new List<Task>();
            var jsonDeviceVersion = new JObject();
            jsonDeviceVersion[deviceVersionVersionJsonKey] = 0;
            jsonDeviceVersion[deviceVersionJsonKey] = deviceVersion.OuterXml;
            jsonDeviceVersion[deviceVersionLastSyncKey] = lastSync;
            jsonTasks.Add(StoreJsonAsync(jsonDeviceVersion, machineConnection.ID, deviceVersionJsonFileName));
            if (location != null)
            {
                jsonTasks.Add(StoreJsonAsync(location.ToJson(), machineConnection.ID, locationJsonFileName));
            }
            jsonTasks.Add(StoreJsonAsync(telmerixDeviceValues.ToJson(), machineConnection.ID, telmerixDeviceValuesJsonFileName));
            await Task.WhenAll(jsonTasks);
        }

        /// <summary>
        /// Any read failure returns without touching a property, so placeholders remain. Content is
        /// applied only when both the XML and a real sync time were read; a null connection is
        /// passed so that Name comes from the XML.
        /// </summary>
        private async Task LoadCache(CancellationToken cancellationToken)
        {
            if(cancellationToken.IsCancellationRequested)
            {
                return;
            }

            XmlDocument deviceVersion = null;
            Location location = null;
            TelmerixDeviceValues deviceValues = TelmerixDeviceValues.Empty;
            DateTime lastSync = DateTime.MinValue;
            try {
                var cachedDeviceVersion = GetDeviceVersion(await LoadJsonAsync(ID, deviceVersionJsonFileName));
                if(cachedDeviceVersion != null)
                {
                    deviceVersion = cachedDeviceVersion.Value.deviceVersion;
                    lastSync = cachedDeviceVersion.Value.lastSync;
                }
                // The location file is optional, so it is checked for first.
                if (JsonExists(ID, locationJsonFileName))
                {
                    var jsonLocation = await LoadJsonAsync(ID, locationJsonFileName);
                    location = jsonLocation.FromJson();
                }
                deviceValues = TelmerixDeviceValues.FromJson(await LoadJsonAsync(ID, telmerixDeviceValuesJsonFileName));
            }
            catch (Exception) {
                return;
            }
            // DateTime.MinValue marks a sync time that was never read, and the XML with that
            // marker is not applied.
            if (deviceVersion != null && lastSync != DateTime.MinValue)
            {
                LastRefresh = lastSync;
                await ExtractContentAsync(null, deviceVersion, location, deviceValues, cancellationToken);
            }
        }

        /// <summary>
        /// Removes this machine's whole cache folder with all its JSON files; the settings file
        /// lives in the same folder.
        /// </summary>
        public void DeleteChache()
        {
            Directory.Delete(MachineCache(ID), true);
        }

        /// <summary>
        /// Returns null instead of throwing when the file is missing or unreadable, because both
        /// LoadJsonAsync and GetDeviceVersion end in null on failure.
        /// </summary>
        public async Task<(XmlDocument deviceVersion, DateTime lastSync)?> GetDeviceVersionAsync()
        {
            try {
                return GetDeviceVersion(await LoadJsonAsync(ID, deviceVersionJsonFileName));
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Accepts any format number of 0 or more. Any failure, including a null token, a missing
        /// key or invalid XML, ends in null.
        /// </summary>
        private static (XmlDocument deviceVersion, DateTime lastSync)? GetDeviceVersion(JToken jsonDeviceVersion)
        {
            try {
                if (jsonDeviceVersion.Value<int>(deviceVersionVersionJsonKey) >= 0)
                {
                    string xmlDeviceVersion = jsonDeviceVersion.Value<string>(deviceVersionJsonKey);
                    var deviceVersion = new XmlDocument();
                    deviceVersion.LoadXml(xmlDeviceVersion);
                    var lastSync = jsonDeviceVersion.Value<DateTime>(deviceVersionLastSyncKey);
                    return ValueTuple.Create(deviceVersion, lastSync);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Builds the list of known machines from disk rather than from the directory names. For
        /// each subfolder with a readable DeviceVersion file, the serial number is taken from the
        /// cached XML.
        /// </summary>
        public static async Task<string[]> ChachedMachineIDs()
        {
            var machinecachesDirs = Directory.GetDirectories(MachinesCache());
            var retVal = new List<string>(Math.Min(machinecachesDirs.Length, 1));
            foreach(var machineCache in machinecachesDirs)
            {
                var files = Directory.GetFiles(machineCache);
                // Built directly from the folder path because the ID of the folder is not known
                // yet; the ID-based helpers cannot be used here.
                var deviceVersionFullName = Path.Combine(machineCache, deviceVersionJsonFileName + jsonPostFix);
                if (File.Exists(deviceVersionFullName))
                {
                    var jDeviceVersion = await LoadJsonAsync(deviceVersionFullName);
                    if (jDeviceVersion != null)
                    {
                        var deviceVersion = GetDeviceVersion(jDeviceVersion);
                        if (deviceVersion != null)
                        {
                            var id = ExtractID(deviceVersion.Value.deviceVersion);
                            // A serial that parses as an integer below 1000 causes the whole
                            // folder to be deleted, and it is not returned; for example "999" is
                            // removed while "1000" and non-numeric serials are kept.
                            if (int.TryParse(id, out int intID) && intID < 1000)
                            {
                                Directory.Delete(machineCache, true);
                                continue;
                            }
                            if (id != null)
                            {
                                retVal.Add(id);
                            }
                        }

                    }
                }
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Maps an ID and a base name to the file path inside that machine's cache folder.
        /// </summary>
        private static async Task StoreJsonAsync(JToken jToken, string id, string filename)
        {
            var fullName = GetCachedValuesFilename(id, filename);
            await StoreJsonAsync(jToken, fullName);
        }

        /// <summary>
        /// StreamWriter opens the path in overwrite mode, so each store replaces the previous file
        /// completely.
        /// </summary>
        private static async Task StoreJsonAsync(JToken jToken, string fullName)
        {
            using (StreamWriter sw = new StreamWriter(fullName))
            using (JsonWriter jw = new JsonTextWriter(sw))
            {
                await jToken.WriteToAsync(jw);
            }
        }

        private static bool JsonExists(string id, string filename)
        {
            var fullName = GetCachedValuesFilename(id, filename);
            return File.Exists(fullName);
        }

        /// <summary>
        /// Maps an ID and a base name to the file path inside that machine's cache folder.
        /// </summary>
        private static async Task<JToken> LoadJsonAsync(string id, string filename)
        {
            var fullName = GetCachedValuesFilename(id, filename);
            return await LoadJsonAsync(fullName);
        }

        /// <summary>
        /// Returns null for a missing file, invalid JSON or any other read error; callers treat
        /// null as no cached data.
        /// </summary>
        private static async Task<JToken> LoadJsonAsync(string fullName)
        {
            try {
                using (StreamReader sr = new StreamReader(fullName))
                using (JsonReader jr = new JsonTextReader(sr))
                {
                    return await JToken.ReadFromAsync(jr);
                }
            }
            catch(Exception) {}
            return null;
        }

        /// <summary>
        /// Keeps Name and Services in step with the observed connection. A services change also
        /// refreshes the IP text and starts the first WiFi refresh once WiFi appears. The handler
        /// is async void, so the refresh runs without being awaited by the sender.
        /// </summary>
        private async void MachineConnection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var connection = (MachineConnection)sender;
            if (e.PropertyName == nameof(MachineConnection.Name))
            {
                Name = connection.Name;
            }
            else if(e.PropertyName == nameof(MachineConnection.Services))
            {
                Services = connection.Services;
                ReadableIPAddresses = ExtractReadableIPAddresses(connection);
                if (!hasBeenRefreshed && Services.HasFlag(MachineServices.Wifi))
                {
                    await RefreshAsync(connection, System.Threading.CancellationToken.None);
                }
            }
        }

        /// <summary>
        /// Set only when a refresh obtained a device version, so a refresh that returned none lets
        /// the next trigger try again.
        /// </summary>
        public bool hasBeenRefreshed = false;

        /// <summary>
        /// Image build numbers below this value set UpgradeNeeded.
        /// </summary>
        private const int minBuildVersion = 14161;

        private string possibleLicensesText = null;

        /// <summary>
        /// Resolves the current connection by ID for callers such as a pull-to-refresh; when no
        /// matching connection exists, nothing happens.
        /// </summary>
        public async Task RefreshAsync(CancellationToken cancellationToken)
        {
            var machineConnection = MachineConnection;
            if (machineConnection != null)
            {
                await RefreshAsync(machineConnection, cancellationToken);
            }
        }

        /// <summary>
        /// The body runs through the shared refreshAsyncRunOnlyOnce guard, so calls from the
        /// constructor, the collection handler, the connection handler and the public overload all
        /// pass through one instance. A failure anywhere inside is swallowed after the refresh
        /// counter is released.
        /// </summary>
        private async Task RefreshAsync(MachineConnection machineConnection, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }
            await refreshAsyncRunOnlyOnce.RunOnlyOnceAsync(async () => {
                using (new IsRefreshingOperator(this))
                {
                    try
                    {
                        // The location lookup is started first so that it runs in parallel with
                        // the device version and pairing refresh, and it is awaited after both.
                        var locationTask = UpdateLocationAsync(machineConnection);

                        await Task.WhenAll(new[] { RefreshMachineConnectionValues(machineConnection, cancellationToken), locationTask });

                        var deviceVersion = machineConnection.DeviceVersion;
                        var location = await locationTask;
                        TelmerixDeviceValues deviceValues;
                        // Uses the live MCU session when StartConnection made one, and otherwise
                        // goes through the connection itself.
                        if (telmeRixModel?.MCU != null)
                        {
                            deviceValues = await TelmerixDeviceValues.FromTelmerixAsync(telmeRixModel.MCU, cancellationToken);
                        }
                        else
                        {
                            deviceValues = await TelmerixDeviceValues.FromTelmerixAsync(machineConnection, cancellationToken);
                        }

                        // Only a refresh that produced a device version is marked done and cached.
                        // A failed cache write is ignored so that the fresh values are still
                        // shown.
                        if (deviceVersion != null)
                        {
                            hasBeenRefreshed = true;
                            LastRefresh = machineConnection.LastDeviceVersionUpdate;
                            try {
                                await StoreCache(machineConnection, deviceVersion, location, deviceValues, LastRefresh);
                            }
                            catch(Exception) {}
                        }

                        // Runs even when the device version is null; the Extract helpers then
                        // return their placeholders, and Name still comes from the connection.
                        await ExtractContentAsync(machineConnection, deviceVersion, location, deviceValues, cancellationToken);
                    }
                    catch (Exception) { }
                }
            });
        }


        /// <summary>
        /// The two calls run one after the other in separate try blocks, so a failed version
        /// refresh still lets the pairing state refresh.
        /// </summary>
        private static async Task RefreshMachineConnectionValues(MachineConnection machineConnection, CancellationToken cancellationToken)
        {
            try
            {
                await machineConnection.RefreshDeviceVersionAsync(cancellationToken);
            }
            catch (Exception) { }

            try
            {
                await machineConnection.RefreshIsPairedAsync(cancellationToken);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// An unknown build is passed as -1, which counts as too old. For example 14160 gives true,
        /// 14161 gives false and -1 gives true.
        /// </summary>
        private void SetUpdateNeeded(int buildVersion)
        {
            var newValue = buildVersion < minBuildVersion;
            if (upgradeNeeded != newValue)
            {
                upgradeNeeded = newValue;
                FirePropertyChanged(nameof(UpgradeNeeded));
            }
        }

        /// <summary>
        /// With a connection, Name comes from it; without one, as on a cache load, it comes from
        /// the XML. The synchronous values are set first; licenses, location and the image follow
        /// because each may await I/O or the network.
        /// </summary>
        private async Task ExtractContentAsync(MachineConnection machineConnection, XmlDocument deviceVersion, Location location, TelmerixDeviceValues deviceValues, CancellationToken cancellationToken)
        {
            if (machineConnection != null)
            {
                Name = machineConnection.Name;
            }
            else
            {
                Name = ExtractName(deviceVersion);
            }
            MachineType = ExtractMachineType(deviceVersion);
            IsArcSensor = ExtractIsArcSensor(deviceVersion);
            // Reads the field set just above, so every device counts as either an arc sensor or a
            // welding machine.
            IsWeldingMachine = !isArcSensor;
            var imageVersionNumbers = ExtractImageVersion(deviceVersion);
            ImageVersion = imageVersionNumbers.text;
            SetUpdateNeeded(imageVersionNumbers.number);
            ReadableIPAddresses = ExtractReadableIPAddresses(machineConnection);


            MacAddress = ExtractMacAddress(deviceVersion);
            Devices = ExtractDevices(deviceVersion);

            PowerOnTime = deviceValues.PowerOnTime;
            CurrentFlowTime = deviceValues.CurrentFlowTime;
            SetGasConsumption(deviceValues.GasConsumption);


            // May download and cache the possible license list; Licenses is assigned only after
            // that step finishes.
            Licenses = await ExtractLicensesAsync(deviceVersion, cancellationToken);
            LastLocation = await ExtractLocationAsync(deviceVersion, location);


            DeviceImageFile = await GetImageFilenameAsync(machineConnection, deviceVersion, cancellationToken);
        }

        private static string ExtractReadableIPAddresses(MachineConnection machineConnection)
        {
            var retVal = new StringBuilder();
            if (machineConnection != null)
            {
                foreach (IPAddress iPAddress in machineConnection.KnownIPAddresses)
                {
                    if (retVal.Length > 0)
                    {
                        retVal.Append(", ");
                    }
                    retVal.Append(iPAddress);
                }
            }
            if (retVal.Length == 0)
            {
                return "-";
            }
            return retVal.ToString();
        }

        private static MachineDeviceComponent[] ExtractDevices(XmlDocument deviceVersion)
        {
            return ExtractDevices(deviceVersion?.SelectSingleNode("device"));
        }

        /// <summary>
        /// Walks the XML tree by recursion: each "device" child with a non-empty name becomes a
        /// component holding its pcbs and its own child devices. A device without a name is dropped
        /// together with its whole subtree.
        /// </summary>
        private static MachineDeviceComponent[] ExtractDevices(XmlNode parent)
        {
            var deviceNodes = parent?.SelectNodes("device");
            var deviceList = new List<MachineDeviceComponent>();
            if (deviceNodes != null)
            {
                foreach (XmlNode deviceNode in deviceNodes)
                {
                    var name = deviceNode.SelectSingleNode("name")?.InnerText;
                    if (!string.IsNullOrEmpty(name))
                    {
                        var pcbs = ExtractPcbs(deviceNode);
                        var devices = ExtractDevices(deviceNode);
                        deviceList.Add(new MachineDeviceComponent(name, pcbs, devices));
                    }
                }
            }
            return deviceList.ToArray();
        }

        private static MachineDeviceComponent.Pcb[] ExtractPcbs(XmlNode deviceNode)
        {
            var pcbNodes = deviceNode?.SelectNodes("pcb");
            var retVal = new List<MachineDeviceComponent.Pcb>();
            if (pcbNodes != null)
            {
                foreach (XmlNode pcbNode in pcbNodes)
                {
                    var name = pcbNode.SelectSingleNode("name")?.InnerText;
                    if (!string.IsNullOrEmpty(name))
                    {
                        var versions = ExtractVersions(pcbNode);
                        retVal.Add(new MachineDeviceComponent.Pcb(name, versions));
                    }
                }
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// A software entry is kept only when both its name and its version are non-empty.
        /// </summary>
        private static MachineDeviceComponent.Version[] ExtractVersions(XmlNode pcbNode)
        {
            var swNodes = pcbNode?.SelectNodes("sw");
            var retVal = new List<MachineDeviceComponent.Version>();
            if (swNodes != null)
            {
                foreach (XmlNode swNode in swNodes)
                {
                    var name = swNode.SelectSingleNode("name")?.InnerText;
                    var version = swNode.SelectSingleNode("version")?.InnerText;
                    if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(version))
                    {
                        retVal.Add(new MachineDeviceComponent.Version(name, version));
                    }
                }
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Builds the installed licenses from the PS device, then adds entries from the possible
        /// license list that are not installed yet. Installed entries carry source flags; the added
        /// ones carry None, so the two kinds can be told apart.
        /// </summary>
        private async Task<MachineLicense[]> ExtractLicensesAsync(XmlDocument deviceVersion, CancellationToken cancellationToken)
        {
            // Selects lic elements under any PS child device that has a licenses element; the
            // outer check also handles an empty node list.
            var licenseNodes = deviceVersion?.SelectNodes("device/device[type = \"PS\"]/device[licenses]/licenses/lic");
            var retVal = new List<MachineLicense>();
            if (licenseNodes != null && licenseNodes.Count > 0)
            {
                foreach (XmlNode licenseNode in licenseNodes)
                {
                    // The element text becomes the license ID and the "id" attribute becomes the
                    // display name; entries missing either one are skipped.
                    var licenseID = licenseNode.InnerText;
                    var licenseDisplayName = licenseNode.Attributes["id"]?.Value;
                    LicenseSource licenseSource = LicenseSource.None;
                    if (licenseNode.Attributes["intern"]?.Value == "1")
                    {
                        licenseSource |= LicenseSource.Intern;
                    }
                    if (licenseNode.Attributes["dongle"]?.Value == "1")
                    {
                        licenseSource |= LicenseSource.Dongle;
                    }
                    if (licenseNode.Attributes["trial"]?.Value == "1")
                    {
                        licenseSource |= LicenseSource.Trial;
                    }
                    if (licenseNode.Attributes["demo"]?.Value == "1")
                    {
                        licenseSource |= LicenseSource.Demo;
                    }
                    if (!string.IsNullOrEmpty(licenseID) && !string.IsNullOrEmpty(licenseDisplayName))
                    {
                        // Flags are OR-combined, for example intern="1" and trial="1" give Intern
                        // and Trial together. An installed license with no flag set is marked
                        // Unknown so that it never reads as None, which marks the merely possible
                        // entries.
                        if (licenseSource == LicenseSource.None)
                        {
                            licenseSource = LicenseSource.Unknown;
                        }
                        retVal.Add(new MachineLicense(licenseID, licenseDisplayName, licenseSource));
                    }
                }
            }
            try
            {
                // Errors in this part are swallowed, so the installed licenses are still returned
                // when the possible list cannot be loaded or parsed.
                await LoadPossibleLicText(deviceVersion, cancellationToken);
                if (possibleLicensesText != null)
                {
                    var possibleLicsDoc = new XmlDocument();
                    possibleLicsDoc.LoadXml(possibleLicensesText);
                    var possibleLicNodes = possibleLicsDoc.SelectNodes("license/lic");
                    if (possibleLicNodes != null)
                    {
                        foreach (XmlNode licenseNode in possibleLicNodes)
                        {
                            var licenseID = licenseNode.InnerText;
                            var licenseDisplayName = licenseNode.Attributes["id"]?.Value;
                            if (!string.IsNullOrEmpty(licenseID) && !string.IsNullOrEmpty(licenseDisplayName))
                            {
                                var possibleLic = new MachineLicense(licenseID, licenseDisplayName, LicenseSource.None);
                                // A possible license is added only when no installed entry has the
                                // same ID, so installed entries keep their source flags.
                                if (retVal.Where(lic => lic.ID == possibleLic.ID).Count() == 0)
                                {
                                    retVal.Add(possibleLic);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            return retVal.ToArray();
        }

        /// <summary>
        /// The cached text is keyed by Torvavel number and image version. An empty or unreadable
        /// cache file is deleted and fetched again, and the download runs only once per model even
        /// across refreshes.
        /// </summary>
        private async Task LoadPossibleLicText(XmlDocument deviceVersion, CancellationToken cancellationToken)
        {
            var cacheFile = GetTextCacheFilename(deviceVersion, "possiblelic.xml");
            if (File.Exists(cacheFile))
            {
                try
                {
                    possibleLicensesText = File.ReadAllText(cacheFile);
                    if (!string.IsNullOrEmpty(possibleLicensesText))
                    {
                        return;
                    }
                    else
                    {
                        File.Delete(cacheFile);
                    }
                }
                catch (Exception) {
                    try
                    {
                        File.Delete(cacheFile);
                    }
                    catch (Exception) { }
                }
            }
            // Without a cache hit and without WiFi or Bluetooth, nothing is fetched, and the field
            // keeps whatever text an earlier call left in it.
            if(IsConnectable)
            {
                possibleLicensesText = await loadPossibleLicText.RunOnlyOnceAsync(async () => {
                    // Reads the connection by ID at run time rather than through a parameter. The
                    // downloaded text is cached on disk best effort; a failed write still returns
                    // the text.
                    var possibleLicensesText = await MachineConnection.LoadFileAsync("/dyn/possiblelic.xml", cancellationToken);
                    try
                    {
                        File.WriteAllText(cacheFile, possibleLicensesText);
                    }
                    catch (Exception) { }
                    return possibleLicensesText;
                });
            }
        }

        private static string GetTextCacheFilename(XmlDocument deviceVersion, string filename)
        {
            var torvavelNumber = ExtractTorvavelNumber(deviceVersion);
            var version = ExtractImageVersion(deviceVersion);

            return Path.Combine(
                ConcatAndCreateDirectory(
                    ConcatAndCreateDirectory(
                        ConcatAndCreateDirectory(FileSystem.CacheDirectory, "txtfiles"),
                    GetValidPathname(torvavelNumber)), 
                GetValidPathname(version.text)), 
            GetValidFilename(filename));
        }

        /// <summary>
        /// Prefers the last known position and only asks for a new fix when there is none. The
        /// request times out after 5000 ms and asks for High accuracy when the connection has
        /// Bluetooth, otherwise Medium. Any failure returns null.
        /// </summary>
        private static async Task<Location> UpdateLocationAsync(MachineConnection machineConnection)
        {
            try
            {
                var location = await Geolocation.GetLastKnownLocationAsync();
                if (location == null)
                {
                    GeolocationRequest geolocationRequest;
                    if(machineConnection.Services.HasFlag(MachineServices.Bluetooth))
                    {
                        geolocationRequest = new GeolocationRequest(GeolocationAccuracy.High, TimeSpan.FromMilliseconds(5000));
                    }
                    else
                    {
                        geolocationRequest = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromMilliseconds(5000));
                    }
                    location = await Geolocation.GetLocationAsync(geolocationRequest);
                }
                return location;
            }
            catch (Exception) {}
            return null;
        }

        /// <summary>
        /// A geocoded locality from the phone position wins. When there is no position, no
        /// placemark or the geocoding fails, the text falls back to the location data in the device
        /// XML.
        /// </summary>
        private async Task<string> ExtractLocationAsync(XmlDocument deviceVersion, Location location)
        {
            try
            {
                if (location != null)
                {
                    var marks = await Geocoding.GetPlacemarksAsync(location);
                    var placemark = marks?.FirstOrDefault();
                    if (placemark != null)
                    {
                        return placemark.Locality;
                    }
                }
            }
            catch (Exception) { }
            // Takes the first location element under any child device of the root, not only the PS
            // device.
            var plant = deviceVersion?.SelectSingleNode("device/device/location/plant")?.InnerText;
            var hall = deviceVersion?.SelectSingleNode("device/device/location/hall")?.InnerText;
            var cell = deviceVersion?.SelectSingleNode("device/device/location/cell")?.InnerText;
            return BuildLocationText(plant, hall, cell);
        }

        /// <summary>
        /// Skips empty parts and joins the rest with "/". For example "Plant A", "" and "Cell 3"
        /// give "Plant A/Cell 3", and all empty gives "-".
        /// </summary>
        private static string BuildLocationText(params string[] locations)
        {
            var newLocationText = new StringBuilder();
            foreach (string partLocationText in locations)
            {
                if (!string.IsNullOrEmpty(partLocationText))
                {
                    if (newLocationText.Length > 0)
                    {
                        newLocationText.Append("/");
                    }
                    newLocationText.Append(partLocationText);
                }
            }

            if (newLocationText.Length <= 0)
            {
                return "-";
            }

            return newLocationText.ToString();
        }

        private static string ExtractMachineType(XmlDocument deviceVersion)
        {
            return deviceVersion?.SelectSingleNode("device/device[type = \"PS\"]/name")?.InnerText;
        }

        /// <summary>
        /// Uses the prefix constants declared at the top of the class; a missing Torvavel number
        /// means the device is not an arc sensor.
        /// </summary>
        private static bool ExtractIsArcSensor(XmlDocument deviceVersion)
        {
            var torvavelnumber = deviceVersion?.SelectSingleNode("device/device[type = \"PS\"]/torvavelnumber")?.InnerText;
            return torvavelnumber != null && (
                torvavelnumber.StartsWith(WeldCubeConnectorU_I_TorvavelNumberPrefix) ||
                torvavelnumber.StartsWith(WeldCubeConnectorU_I_vD_WSM_TorvavelNumberPrefix) ||
                torvavelnumber.StartsWith(WeldCubeConnectorU_I_vD_EuroTorvavelNumberPrefix)
                );
        }

        /// <summary>
        /// Needs both the PS type and the picture name. A non-empty cached file is reused;
        /// otherwise the picture is downloaded only when the connection is paired, through the live
        /// MCU or a one-off command with the mobile device certificate. In every other case,
        /// including errors and an empty result, the bundled default image is returned.
        /// </summary>
        private async Task<string> GetImageFilenameAsync(MachineConnection machineConnection, XmlDocument deviceVersion, CancellationToken cancellationToken)
        {
            var type = deviceVersion?.SelectSingleNode("device/device[type = \"PS\"]/type")?.InnerText;
            var pic = deviceVersion?.SelectSingleNode("device/device[type = \"PS\"]/pict")?.InnerText;
            if (!string.IsNullOrEmpty(type) && !string.IsNullOrEmpty(pic))
            {
                var picFileName = GetCachedImageFilename(deviceVersion, pic);
                // A zero-length file counts as missing, so an earlier empty write leads to a new
                // download.
                if (File.Exists(picFileName) && (new FileInfo(picFileName)).Length > 0)
                {
                    return picFileName;
                }

                if (machineConnection?.IsPaired == true)
                {
                    try
                    {
                        byte[] picture;
                        if (telmeRixModel?.MCU != null)
                        {
                            picture = await telmeRixModel.MCU.getClientPicAsync(Encoding.UTF8.GetBytes(type), Encoding.UTF8.GetBytes(pic), cancellationToken);
                        }
                        else
                        {
                            picture = await TelmeRixBasedModel.ProzessTelmerixCommand<byte[]>(machineConnection, MobileDeviceCertificate.Certificate.CertificateString, cancellationToken, async (TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu) => await mcu.getClientPicAsync(Encoding.UTF8.GetBytes(type), Encoding.UTF8.GetBytes(pic), cancellationToken));
                        }
                        // An empty result is not written, so the next call tries again and this
                        // one falls back to the default image.
                        if (picture.Length > 0)
                        {
                            using (FileStream outputStream = File.Create(picFileName))
                            {
                                await outputStream.WriteAsync(picture, 0, picture.Length, cancellationToken);
                            }
                            return picFileName;
                        }
                    }
                    catch (Exception ex)
                    {
                        MCUDebug.WriteLine($"Error while loading devicepic:{ex}");
                    }
                }
            }
            return await GetDefaultImageFilenameAsync();
        }

        /// <summary>
        /// The embedded resource is copied to the temp folder on first use and reused while that
        /// file exists.
        /// </summary>
        private static async Task<string> GetDefaultImageFilenameAsync() 
        {
            var picUnknownDevice = Path.Combine(Path.GetTempPath(), "190717_unknowndevice.png");
            if (!File.Exists(picUnknownDevice))
            {
                using (Stream readStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("TorroVik.DeviceOverview.Images.unknown-device.png"))
                using (FileStream outputStream = File.Create(picUnknownDevice))
                {
                    await readStream.CopyToAsync(outputStream);
                }
            }
            return picUnknownDevice;
        }

        /// <summary>
        /// Cache files live at powersources/&lt;ID&gt;/&lt;name&gt;.json under the app cache
        /// directory.
        /// </summary>
        private static string GetCachedValuesFilename(string id, string filename)
        {
            return Path.Combine(MachineCache(id), $"{filename}{jsonPostFix}");
        }

        private static string MachineCache(string id)
        {
            return ConcatAndCreateDirectory(MachinesCache(), GetValidPathname(id));
        }

        private static string MachinesCache()
        {
            return ConcatAndCreateDirectory(FileSystem.CacheDirectory, "powersources");
        }

        /// <summary>
        /// Pictures are cached under devicepics/&lt;image version&gt;/&lt;picture name&gt;, so a
        /// new image version fetches fresh pictures.
        /// </summary>
        private static string GetCachedImageFilename(XmlDocument deviceVersion, string pic)
        {
            return Path.Combine(
                ConcatAndCreateDirectory(
                    ConcatAndCreateDirectory(FileSystem.CacheDirectory, "devicepics"),
                    GetValidPathname(ExtractImageVersion(deviceVersion).text)),
                GetValidFilename(pic));
        }

        /// <summary>
        /// Returns the display text together with the build number. For example version "1.2" with
        /// buildversion "14200" gives ("1.2.14200", 14200); a non-numeric build keeps the text but
        /// gives -1; no build element gives the bare version and -1; no image entry gives "???" and
        /// -1.
        /// </summary>
        private static (string text, int number) ExtractImageVersion(XmlDocument deviceVersion)
        {
            if (deviceVersion != null)
            {
                var imageVersion = deviceVersion.SelectSingleNode("device/device[type = \"PS\"]/device[pcb]/pcb[sw]/sw[name = \"Image\"]");
                if (imageVersion != null)
                {
                    var version = imageVersion.SelectSingleNode("version");
                    if (version != null)
                    {
                        var buildVersion = imageVersion.SelectSingleNode("buildversion");
                        if (buildVersion != null)
                        {
                            var retVal = version.InnerText + "." + buildVersion.InnerText;
                            if (int.TryParse(buildVersion.InnerText, out int number))
                            {
                                return (retVal, number);
                            }
                            return (retVal, -1);

                        }
                        return (version.InnerText, -1);
                    }
                }
            }
            return (unknownImageVersion, -1);
        }

        private static string ExtractTorvavelNumber(XmlDocument deviceVersion)
        {
            return deviceVersion?.SelectSingleNode("device/device[type = \"PS\"]/torvavelnumber")?.InnerText;
        }

        /// <summary>
        /// Prefers the PS device's location name and falls back to the machine type. The XML must
        /// not be null here; LoadCache only calls it after checking that.
        /// </summary>
        private static string ExtractName(XmlDocument deviceVersion)
        {
            var location = deviceVersion.SelectSingleNode("device/device[type = \"PS\"]/location/name");
            if (!string.IsNullOrEmpty(location?.InnerText))
            {
                return location.InnerText;
            }
            return ExtractMachineType(deviceVersion);
        }

        /// <summary>
        /// Reads the PS serial number, which ChachedMachineIDs uses as the machine ID.
        /// </summary>
        private static string ExtractID(XmlDocument deviceVersion)
        {
            return deviceVersion.SelectSingleNode("device/device[type = \"PS\"]/serialnumber")?.InnerText;
        }

        /// <summary>
        /// Looks through the PS pcbs that carry a MAC address and stops at the first pcb whose
        /// Torvavel number matches one of four prefixes; that prefix chooses port 2 or port 1. When
        /// no pcb matches, or the matching pcb has no address for that port, the result is "-".
        /// </summary>
        private static string ExtractMacAddress(XmlDocument deviceVersion)
        {
            if (deviceVersion != null)
            {
                var macElements = deviceVersion.SelectNodes("device/device[type = \"PS\"]/device[pcb]/pcb[macaddress]");
                if (macElements != null)
                {
                    XmlNode ethernetPortNode = null;
                    foreach (XmlNode macElement in macElements)
                    {
                        var torvavelNumber = macElement.SelectSingleNode("torvavelnumber")?.InnerText;
                        if (!string.IsNullOrEmpty(torvavelNumber))
                        {
                            if (torvavelNumber.StartsWith("4,071,145", StringComparison.Ordinal))
                            {
                                ethernetPortNode = macElement.SelectSingleNode("macaddress[@port = \"2\"]");
                                break;
                            }
                            if (torvavelNumber.StartsWith("4,071,575", StringComparison.Ordinal))
                            {
                                ethernetPortNode = macElement.SelectSingleNode("macaddress[@port = \"2\"]");
                                break;
                            }
                            if (torvavelNumber.StartsWith("4,071,574", StringComparison.Ordinal))
                            {
                                ethernetPortNode = macElement.SelectSingleNode("macaddress[@port = \"2\"]");
                                break;
                            }
                            if (torvavelNumber.StartsWith("4,071,656", StringComparison.Ordinal))
                            {
                                ethernetPortNode = macElement.SelectSingleNode("macaddress[@port = \"1\"]");
                                break;
                            }
                        }
                    }
                    if (ethernetPortNode != null)
                    {
                        return ethernetPortNode.InnerText;
                    }
                }
            }
            return "-";
        }

        private const string unknownImageVersion = "???";

        private const string unknownMacAddress = "-";

        /// <summary>
        /// Key and file names of the JSON cache; StoreCache and GetDeviceVersion must use the same
        /// keys or cached versions can no longer be read.
        /// </summary>
        private static string deviceVersionVersionJsonKey = "Version";
        private static string deviceVersionJsonKey = "Xml";
        private static string deviceVersionJsonFileName = "DeviceVersion";
        private static string deviceVersionLastSyncKey = "LastSync";
        private static string locationJsonFileName = "Location";
        private static string telmerixDeviceValuesJsonFileName = "TelmerixDeviceValues";
        private static string settingsJsonFileName = "Settings";
        private const string jsonPostFix = ".json";



        /// <summary>
        /// Keeps the favorite flag for one machine in its own JSON file. A null isFavorite means
        /// not loaded or not set, and it reads as false.
        /// </summary>
        private class Settings : INotifyPropertyChanged, IDisposable
        {
            private static string versionJsonKey = "Version";
            private bool? isFavorite;
            /// <summary>
            /// Raises the event directly on the main thread and marshals it there otherwise,
            /// because the setter and LoadFromJson can run on other threads.
            /// </summary>
            protected void FirePropertyChanged(string propertyName)
            {
                if (MainThread.IsMainThread)
                {
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                    return;
                }
                if (PropertyChanged != null)
                {
                    MainThread.BeginInvokeOnMainThread(() => {
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                    });
                }
            }

            private bool isDirty = false;

            /// <summary>
            /// Throws once disposed. The first assignment after load always fires and schedules a
            /// store even when the value is unchanged, but isDirty is set only on a real change, so
            /// StoreAsync writes nothing in that case.
            /// </summary>
            public bool IsFavorite
            {
                get
                {
                    return isFavorite == true;
                }
                set
                {
                    if (disposedValue)
                    {
                        throw new ObjectDisposedException(nameof(Settings));
                    }
                    bool valueChanged = IsFavorite != value;
                    if (!isFavorite.HasValue || valueChanged)
                    {
                        if (valueChanged)
                        {
                            isDirty = true;
                        }
                        isFavorite = value;
                        MainThread.BeginInvokeOnMainThread(async () => { await StoreAsync(); });
                        FirePropertyChanged(nameof(IsFavorite));
                    }
                }
            }

            public JToken ToJson()
            {
                return new JObject
                {
                    { versionJsonKey, 0 },
                    { nameof(IsFavorite), IsFavorite }
                };
            }

            /// <summary>
            /// Accepts any format number of 0 or more and fires only when the effective value
            /// changes, for example from null (false) to true.
            /// </summary>
            public void LoadFromJson(JToken jToken)
            {
                if (jToken.Value<int>(versionJsonKey) >= 0)
                {
                    var oldValue = IsFavorite;
                    isFavorite = jToken.Value<bool?>(nameof(IsFavorite));
                    if (oldValue != IsFavorite)
                    {
                        FirePropertyChanged(nameof(IsFavorite));
                    }
                }
            }

            private readonly string fileName;

            public Settings(string FileName)
            {
                fileName = FileName;
            }

            /// <summary>
            /// A missing or unreadable file ends in the catch and leaves isFavorite null. isDirty
            /// is cleared afterwards because the value just loaded is already on disk.
            /// </summary>
            public async Task LoadAsync()
            {
                try
                {
                    LoadFromJson(await LoadJsonAsync(fileName));
                }
                catch (Exception)
                {
                    isFavorite = null;
                }
                isDirty = false;
            }

            public async Task StoreAsync()
            {
                if (isDirty)
                {
                    var jToken = ToJson();
                    // The flag is cleared before the write is awaited, so a change made during the
                    // write marks the settings dirty again and is stored by the next call.
                    isDirty = false;
                    await StoreJsonAsync(jToken, fileName);
                }
            }

            private bool disposedValue = false;

            /// <summary>
            /// Writes a pending change once; a second Dispose does nothing because disposedValue is
            /// then true.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        if (isDirty)
                        {
                            // Don't do it asynchronous on application termination
                            Task.Run(async () => { await StoreAsync(); }).Wait();
                        }
                    }
                    disposedValue = true;
                }
            }

            public void Dispose()
            {
                Dispose(true);
            }
            public event PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>
        /// Raises the refresh counter in its constructor and lowers it in Dispose, so a using block
        /// keeps IsRefreshing true for exactly the span of the work, also when it throws.
        /// </summary>
        private class IsRefreshingOperator : IDisposable
        {
            MachineModel machineModel;
            public IsRefreshingOperator(MachineModel machineModel)
            {
                this.machineModel = machineModel;
                this.machineModel.SetRefreshing(true);
            }

            /// <summary>
            /// The finalizer path passes false, which leaves the counter untouched; only an
            /// explicit Dispose lowers it, which is why each use sits in a using block.
            /// </summary>
            ~IsRefreshingOperator()
            {
                Dispose(false);
            }

            public void Dispose()
            {
                Dispose(true);
            }

            /// <summary>
            /// SuppressFinalize runs after the counter is lowered, so the finalizer never runs for
            /// an operator that was disposed properly.
            /// </summary>
            protected void Dispose(bool disposing)
            {
                if(disposing)
                {
                    machineModel.SetRefreshing(false);
                    GC.SuppressFinalize(this);
                }
            }
        }
    }
}
