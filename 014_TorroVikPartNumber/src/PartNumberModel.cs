/*
 * Keeps a part item number, a part serial number and a seam number in sync between the UI and one
 * of two sources. With a MachineConnection the source is the MCU; without one (demo mode) it is
 * Application.Current.Properties. Getters serve cached values and load them on first use, while
 * the private Set*Async methods write through SetPropertyAsync and then reload through
 * LoadPropertyValueAsync. Public edits go through ChangePropertyAsync or ChangePropertiesAsync,
 * which wrap them in PropertyChanger objects on an undo stack that UndoAsync pops. While
 * connected, a polling loop alternately refreshes the item and serial numbers, and seam numbers
 * arrive by subscription. Changed values are recorded under machine-specific keys so
 * RestoreValuesAsync can write them back later.
 */
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using static Torvavel.MCUConnect.TelmeRixSupport.MobileDeviceCertificate;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelmeRixTypesCSharp.Devices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using TorroVik.Utils;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Firebase;
using Xamarin.Forms;

namespace TorroVik.PartNumber
{
    using Resources = TorroVik.Utils.Resources;

    public class PartNumberModel
        : TelmeRixBasedModel
    {
        /// <summary>
        /// Set from outside through the UndoEnabled setter; when true it makes UndoEnabled report
        /// true even with an empty undo stack.
        /// </summary>
        private bool externUndoEnabled = false;
        /// <summary>
        /// Prefix for every Application.Current.Properties key this model uses, so models built
        /// with different propertiesContext values keep separate stored values.
        /// </summary>
        private readonly string propertiesKeyPrefix;
        /// <summary>
        /// Holds only changes whose DoAsync reported a real change; it is cleared whenever the
        /// machine connection changes.
        /// </summary>
        private Stack<PropertyChanger> undoStack = new Stack<PropertyChanger>();
        /// <summary>
        /// Subscription to the MCU seam number notifications; it exists only while connected and is
        /// disposed on disconnect or Dispose.
        /// </summary>
        private IDisposable mcuSeamnumberSubscriber;
        /// <summary>
        /// Cancelled in Dispose so pending MCU reads and writes end; their lambdas catch the
        /// resulting TaskCanceledException or ObjectDisposedException.
        /// </summary>
        private readonly CancellationTokenSource disposeCancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// The three caches use null to mean "not loaded yet", which makes the matching getter load
        /// synchronously on first access.
        /// </summary>
        private string partItemNumberCache = null;
        private string partSerialNumberCache = null;
        private int? seamNumberCache = null;
        private string footerText = Resources.AppResources.PartNumDemomode;
        /// <summary>
        /// Backing field for EnableStoreValues; false means StoreLastValues does not write the
        /// last-value keys.
        /// </summary>
        private bool _enableStoreValues = false;
        /// <summary>
        /// Device description that Certificate returns when the platform version check does not
        /// pass.
        /// </summary>
        private const string torroVikCertificate = @"<devicedescription><clientidblock><signeddata><version><name>Torrovik</name><vendorname>Torvavel International GmbH</vendorname><id><vendorid>1</vendorid><deviceid>48</deviceid><uniqueid>Torrovik         </uniqueid></id><publickeys><device_curve>prime256v1</device_curve><device_public>D22901FEE32520F3D0622444CBF53BA56234ACA4584E573559C40088CFA4836AABFB5649A12A42A278F34F72F3A3DE233CBDD1A6CCB70A4744579EA1242E6469</device_public><ca_curve>prime256v1</ca_curve><ca_public>5BC9E7361351F04633B1A9ED1522935937873279959DDBF807C7C935D99C17FBB592CF3E8AB5D69652AC284BD2B2D68DE77AF6DDF46D436ED9F5D35BC13728A1</ca_public></publickeys></version></signeddata><casignature>7DC4844F6A070FE0CC71B05A6990F51059FF3A4ED33246BFE14D67B0323531B0D0499866C2910E0C3400E2E95B01CD3823F907FF90B8A9E1F2F9F89C53869619</casignature></clientidblock><privatekeys><device_private>DEVICE_PRIVATE_KEY_PLACEHOLDER</device_private></privatekeys></devicedescription>";
        /// <summary>
        /// Guards UpdatePartNumbersAsync so only one polling loop runs at a time.
        /// </summary>
        private bool updatePartNumbersIsRunning = false;

        public async Task ChangePropertyAsync(string propertyName, object value)
        {
            // Storing is paused during the change, and disposing the disabler turns it back on,
            // which triggers one StoreLastValues after the value has been reloaded.
            using (new StoreValuesDisabler(this))
            {
                var propertyChanger = new SinglePropertyChanger(this, propertyName, value);
                // Only a change that actually altered the value is pushed, so undo never restores
                // a value that was already current.
                if (await propertyChanger.DoAsync())
                {
                    undoStack.Push(propertyChanger);
                    FirePropertyChanged(nameof(UndoEnabled));
                }
            }
        }

        public async Task ChangePropertiesAsync(params PropToChange[] propertiesToChange)
        {
            using (new StoreValuesDisabler(this))
            {
                var propertyChangers = new List<SinglePropertyChanger>(propertiesToChange.Length);
                foreach (var ptc in propertiesToChange)
                {
                    propertyChangers.Add(new SinglePropertyChanger(this, ptc.PropertyName, ptc.Value));
                }
                // All properties become one undo step, so a single UndoAsync reverts every
                // property that this call changed.
                var propertiesChanger = new MultiPropertyChanger(propertyChangers.ToArray());

                if (await propertiesChanger.DoAsync())
                {
                    undoStack.Push(propertiesChanger);
                    FirePropertyChanged(nameof(UndoEnabled));
                }
            }
        }

        public bool UndoEnabled
        {
            get
            {
                // Undo needs a live source, connected or demo, unless externUndoEnabled forces it
                // on.
                return (undoStack.Count > 0 && (IsConnected || DemoMode)) || externUndoEnabled;
            }
            set
            {
                externUndoEnabled = value;
                FirePropertyChanged(nameof(UndoEnabled));
            }
        }

        public async Task UndoAsync()
        {
            using (new StoreValuesDisabler(this))
            {
                // Rechecks UndoEnabled because externUndoEnabled can make it true while the stack
                // is empty.
                if (UndoEnabled && undoStack.Count > 0)
                {
                    var lastChange = undoStack.Pop();
                    await lastChange.UndoAsync();
                }
            }
            // Raised after the disabler is disposed so listeners see the new stack count.
            FirePropertyChanged(nameof(UndoEnabled));
        }

        public PartNumberModel(string propertiesContext)
        {
            // Example: propertiesContext "Main" gives keys such as
            // "TorroVik.PartNumber.PartNumberModel.Main.SeamNumber".
            propertiesKeyPrefix = "TorroVik.PartNumber.PartNumberModel." + propertiesContext + ".";
            LastMachineConnectionPropertiesKey = "TorroVik.DefaultMachineConnection";
            // Restores the last saved connection only when the stored value is a string; otherwise
            // MachineConnection stays unset and the model runs in demo mode.
            if (Application.Current.Properties.ContainsKey(LastMachineConnectionPropertiesKey) &&
                Application.Current.Properties[LastMachineConnectionPropertiesKey] is string)
            {
                try
                {
                    var mcJSON = Newtonsoft.Json.Linq.JToken.Parse((string)Application.Current.Properties[LastMachineConnectionPropertiesKey]);
                    MachineConnection = MachineConnection.GetConnection(mcJSON);

                    // The caches are pre-filled with neutral values so the first getter calls
                    // return at once instead of blocking on an MCU read.
                    seamNumberCache = 1;
                    partItemNumberCache = "";
                    partSerialNumberCache = "";

                    // Runs the permission check on the main thread; without permission 402 the
                    // model stops autoconnecting and disconnects.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (!await UserHasSetPartIdPermissionAsync())
                        {
                            ShouldAutoconnect = false;
                            Disconnect();
                        }
                    });
                }
                catch (Exception)
                {
                    // An unreadable saved connection leaves the model in demo mode instead of
                    // failing construction.
                    MachineConnection = null;
                }
            }
        }

        public PartNumberModel(MachineConnection machineConnection, string propertiesContext)
        {
            propertiesKeyPrefix = "TorroVik.PartNumber.PartNumberModel." + propertiesContext + ".";
            // A null key means this connection is never written to or removed from the saved
            // properties.
            LastMachineConnectionPropertiesKey = null;

            MachineConnection = machineConnection;

            seamNumberCache = 1;
            partItemNumberCache = "";
            partSerialNumberCache = "";

            Device.BeginInvokeOnMainThread(async () =>
            {
                if (!await UserHasSetPartIdPermissionAsync())
                {
                    ShouldAutoconnect = false;
                    Disconnect();
                }
            });
        }

        /// <summary>
        /// Returns true only when the machine grants permission 402 as Enable or Unlimited. A
        /// missing permission and any exception each show an alert and return false.
        /// </summary>
        public async Task<bool> UserHasSetPartIdPermissionAsync()
        {
            try
            {
                // Uses the shared mobile device certificate no matter what the platform version
                // is, unlike the Certificate property.
                var result = await TelmeRixBasedModel.ProzessTelmerixCommand(MachineConnection, Torvavel.MCUConnect.TelmeRixSupport.MobileDeviceCertificate.Certificate.CertificateString, CancellationToken.None, async mcu =>
                {
                    // Status 1 is retried up to three times, 250 apart, so a command forwarded to
                    // the master gets time to finish; a fourth pass is never made and the loop
                    // ends in the exception below.
                    int retrys = 3;
                    while (retrys > 0)
                    {
                        byte[] rawResult = await mcu.getMyPermissionsAsync(CancellationToken.None);
                        var tmpResult = new GetMyPermissionsResult(rawResult);
                        switch (tmpResult.Status)
                        {
                            case null:
                            case 0: // set command done
                                return tmpResult;
                            case 1: // command forwarded to master
                                await Task.Delay(250);
                                retrys--;
                                break;
                            default:
                                throw new ApplicationException($"getMyPermissions returned \"{tmpResult.Status}\"");
                        }
                    }
                    throw new ApplicationException($"getMyPermissions returned tree times \"1\"");
                });

                var actionPermission = result.GetPermissionValue(402);
                if (actionPermission != GetMyPermissionsResult.PermissionValue.Enable &&
                    actionPermission != GetMyPermissionsResult.PermissionValue.Unlimited)
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(MachineConnection.Name, Resources.AppResources.SetPartId_ActionNotPermitted, Resources.AppResources.JobUpload_AlertDisplayButton);
                    return false;
                }
            }
            catch (Exception)
            {
                await PopupHelper.OpenInfoAlertDialogAsync(MachineConnection.Name, Resources.AppResources.JobUpload_ConnectionError, Resources.AppResources.JobUpload_AlertDisplayButton);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Cancels outstanding MCU operations before disposing the subscription and the token
        /// source, so no callback uses the source after it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                Application.Current.SavePropertiesAsync();
                try
                {
                    // A source already disposed by an earlier Dispose call throws here; that case
                    // is ignored.
                    disposeCancellationTokenSource.Cancel();
                }
                catch (ObjectDisposedException)
                {
                }
                if (mcuSeamnumberSubscriber != null)
                {
                    mcuSeamnumberSubscriber.Dispose();
                    mcuSeamnumberSubscriber = null;
                }
                disposeCancellationTokenSource.Dispose();
            }
        }

        public bool DemoMode
        {
            get
            {
                // Demo mode is defined only by the absence of a machine connection, not by the
                // connection state.
                return MachineConnection == null;
            }
        }

        public bool NumberchangesEnabled
        {
            get
            {
                return DemoMode || IsConnected;
            }
        }

        public string PartItemNumber
        {
            get
            {
                // Blocks until the first load finishes; in demo mode the value comes from the
                // stored properties or the demo resource text.
                if (partItemNumberCache == null)
                {
                    LoadPartItemNumberChacheAsync().Wait();
                }
                return partItemNumberCache;
            }
        }

        /// <summary>
        /// Returns false when the value equals the cache, which SinglePropertyChanger treats as
        /// "nothing to undo".
        /// </summary>
        private async Task<bool> SetPartNumberItemAsync(string newValue)
        {
            if (newValue == null)
            {
                throw new NullReferenceException();
            }

            if (partItemNumberCache != null && partItemNumberCache.Equals(newValue))
            {
                return false;
            }

            // In demo mode the value goes to the properties key; when connected it is sent to the
            // MCU as UTF-8 bytes. Cancellation during the send is ignored.
            await SetPropertyAsync(newValue, PartItemNumberPropertiesKey, async (valueToSend) =>
            {
                try
                {
                    await MCU.setArticlenumberAsync(Encoding.UTF8.GetBytes(valueToSend), 1000, disposeCancellationTokenSource.Token);
                }
                catch (TaskCanceledException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            });

            // Reloads so the cache holds what the source now reports instead of the value that was
            // requested.
            await LoadPartItemNumberChacheAsync();

            return true;
        }

        private async Task LoadPartItemNumberChacheAsync()
        {
            // LoadPropertyValueAsync returns the demo default only in demo mode and null when
            // disconnected or on failure; a null result leaves the cache unchanged.
            var loadedValue = await LoadPropertyValueAsync(
                Resources.AppResources.PartNumTorroVikDemoPartItem,
                null,
                PartItemNumberPropertiesKey,
                async () =>
                {
                    try
                    {
                        return await MCU.articlenumber_AsTextAsync(1000, disposeCancellationTokenSource.Token);
                    }
                    catch (TaskCanceledException) { }
                    catch (ObjectDisposedException) { }

                    return null;
                });

            // Only a real change updates the cache, records last values and raises notifications,
            // so the polling loop does not cause a notification flood.
            if (loadedValue != null && (partItemNumberCache == null || !partItemNumberCache.Equals(loadedValue)))
            {
                partItemNumberCache = loadedValue;
                StoreLastValues();
                FirePropertyChanged(nameof(PartItemNumber));
                FirePropertyChanged(nameof(HasValues));
                FirePropertyChanged(nameof(CanRestore));
            }
        }

        public bool CanIncPartSerialNumber
        {
            get
            {
                // False when the serial number has no trailing digits or they cannot be
                // incremented, because NextPartSerialNumber is then null.
                return NumberchangesEnabled && NextPartSerialNumber != null;
            }
        }

        public string PartSerialNumber
        {
            get
            {
                if (partSerialNumberCache == null)
                {
                    LoadPartSerialNumberChacheAsync().Wait();
                }
                return partSerialNumberCache;
            }
        }

        /// <summary>
        /// Same flow as SetPartNumberItemAsync, but for the serial number through
        /// setPartnumberAsync and its own key.
        /// </summary>
        private async Task<bool> SetPartSerialNumberAsync(string newValue)
        {
            if (newValue == null)
            {
                throw new NullReferenceException();
            }

            if (partSerialNumberCache != null && partSerialNumberCache.Equals(newValue))
            {
                return false;
            }

            await SetPropertyAsync(newValue, PartSerialNumberPropertiesKey, async (valueToSend) =>
            {
                try
                {
                    await MCU.setPartnumberAsync(Encoding.UTF8.GetBytes(valueToSend), 1000, disposeCancellationTokenSource.Token);
                }
                catch (TaskCanceledException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            });

            await LoadPartSerialNumberChacheAsync();

            return true;
        }

        private async Task LoadPartSerialNumberChacheAsync()
        {
            var loadedValue = await LoadPropertyValueAsync(
                Resources.AppResources.PartNumTorroVikDemoPart0001,
                null,
                PartSerialNumberPropertiesKey,
                async () =>
                {
                    try
                    {
                        return await MCU.partnumber_AsTextAsync(1000, disposeCancellationTokenSource.Token);
                    }
                    catch (TaskCanceledException) { }
                    catch (ObjectDisposedException) { }

                    return null;
                });

            if (loadedValue != null && (partSerialNumberCache == null || !partSerialNumberCache.Equals(loadedValue)))
            {
                partSerialNumberCache = loadedValue;
                StoreLastValues();
                FirePropertyChanged(nameof(PartSerialNumber));
                // PartSerialNumberTrailingDigits is a method, so this name only notifies listeners
                // that bind to it by that string.
                FirePropertyChanged(nameof(PartSerialNumberTrailingDigits));
                FirePropertyChanged(nameof(CanIncPartSerialNumber));
                FirePropertyChanged(nameof(NextPartSerialNumber));
                FirePropertyChanged(nameof(HasValues));
                FirePropertyChanged(nameof(CanRestore));
            }
        }

        /// <summary>
        /// Increments the trailing digit run and keeps its width. For example, "ABC0099" gives
        /// "0099", then 100, formatted as "0100", so the result is "ABC0100"; "X999" gives "X1000",
        /// because the format only sets a minimum width.
        /// </summary>
        public string NextPartSerialNumber
        {
            get
            {
                string trailingDigits = PartSerialNumberTrailingDigits();
                if (trailingDigits.Length == 0)
                {
                    // A serial number with no trailing digits, including an empty one, has no
                    // successor.
                    return null;
                }

                try
                {
                    // A digit run too large for ulong makes Parse throw, which is caught below and
                    // returns null.
                    ulong nextValue = ulong.Parse(trailingDigits) + 1;
                    if (nextValue == 0)
                    {
                        // ulong.MaxValue plus one wraps to 0 in unchecked arithmetic, so the
                        // result is null instead of a wrapped-around number.
                        return null;
                    }
                    return PartSerialNumber.Substring(0, PartSerialNumber.Length - trailingDigits.Length)
                        + nextValue.ToString(new string('0', trailingDigits.Length));
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public int SeamNumber
        {
            get
            {
                // Loads on first access and blocks until the load finishes; the constructors
                // pre-set the cache to 1.
                if (!seamNumberCache.HasValue)
                {
                    LoadSeamNumberChacheAsync().Wait();
                }
                return seamNumberCache.Value;
            }
        }

        /// <summary>
        /// Returns nothing, unlike the string setters; SinglePropertyChanger ignores results from
        /// SetValueAsync anyway.
        /// </summary>
        private async Task SetSeamNumberAsync(int newValue)
        {
            if (seamNumberCache.HasValue && newValue == seamNumberCache.Value)
            {
                return;
            }

            await SetPropertyAsync(newValue, SeamNumberPropertiesKey, async (valueToSend) =>
            {
                try
                {
                    // A TimeoutException is also swallowed here, so a slow write does not
                    // disconnect; a timeout during the reload below does.
                    await MCU.set_seamnumberAsync(valueToSend, 1000, disposeCancellationTokenSource.Token);
                }
                catch (TaskCanceledException) { }
                catch (ObjectDisposedException) { }
                catch (TimeoutException) { }
            });

            await LoadSeamNumberChacheAsync();
        }

        private async Task LoadSeamNumberChacheAsync()
        {
            // The seam number defaults to 1 in demo mode. Read errors other than cancellation
            // reach LoadPropertyValueAsync, where a TimeoutException disconnects.
            var loadedValue = await LoadPropertyValueAsync<int?>(
                1,
                null,
                SeamNumberPropertiesKey,
                async () =>
                {
                    try
                    {
                        var result = await MCU.get_seamnumberAsync(1000, disposeCancellationTokenSource.Token);
                        return (int?)result.Value;
                    }
                    catch (TaskCanceledException) { }
                    catch (ObjectDisposedException) { }

                    return null;
                });

            SetSeamNumberChache(loadedValue);
        }

        /// <summary>
        /// Shared by the loader and by SeamnumberObserver.OnNext; a null value or an unchanged one
        /// is ignored.
        /// </summary>
        private void SetSeamNumberChache(int? newSeamNumber)
        {
            if (newSeamNumber.HasValue && (seamNumberCache == null || seamNumberCache.Value != newSeamNumber.Value))
            {
                seamNumberCache = newSeamNumber;
                StoreLastValues();
                FirePropertyChanged(nameof(SeamNumber));
                FirePropertyChanged(nameof(HasValues));
                FirePropertyChanged(nameof(CanRestore));
            }
        }

        public bool HasValues
        {
            get
            {
                // Reads the caches directly instead of the getters, so checking it never starts a
                // blocking load.
                return CheckValues(partItemNumberCache, partSerialNumberCache, seamNumberCache);
            }
        }

        /// <summary>
        /// Counts as "has values" when either number string is non-empty or the seam number is
        /// above 1, since 1 is the starting seam number. For example, ("", "", 1) gives false and
        /// ("", "", 2) gives true.
        /// </summary>
        private bool CheckValues(string partItemNumber, string partSerialNumber, int? seamNumber)
        {
            bool result = false;
            result |= !string.IsNullOrEmpty(partItemNumber);
            result |= !string.IsNullOrEmpty(partSerialNumber);
            result |= seamNumber.HasValue && seamNumber.Value > 1;

            return result;
        }

        public bool CanRestore
        {
            get
            {
                var partItemNumber = LoadPropOrDefault<string>(LastPartItemNumberPropertiesKey, null);
                var partSerialNumber = LoadPropOrDefault<string>(LastPartSerialNumberPropertiesKey, null);
                // -1 stands for "not stored"; any value up to 0 becomes null, so only positive
                // stored seam numbers count.
                int seamNumberRaw = LoadPropOrDefault<int>(LastSeamNumberPropertiesKey, -1);
                int? seamNumber = seamNumberRaw > 0 ? (int?)seamNumberRaw : null;
                var hasValues = CheckValues(partItemNumber, partSerialNumber, seamNumber);
                // Restore is offered only when connected, when the current values are empty and
                // when stored last values for this machine exist.
                return IsConnected && !HasValues && hasValues;
            }
        }

        /// <summary>
        /// Returns the default for a null key, which is what the Last*PropertiesKey properties give
        /// in demo mode, and for a missing key or a value of another type.
        /// </summary>
        private T LoadPropOrDefault<T>(string propKey, T defaultValue)
        {
            if (propKey != null && Application.Current.Properties.ContainsKey(propKey) &&
                Application.Current.Properties[propKey] is T)
            {
                return (T)Application.Current.Properties[propKey];
            }

            return defaultValue;
        }

        private bool EnableStoreValues
        {
            get
            {
                return _enableStoreValues;
            }
            set
            {
                // Only a transition triggers work; switching on immediately records the current
                // values through StoreLastValues.
                if (_enableStoreValues != value)
                {
                    _enableStoreValues = value;
                    if (_enableStoreValues)
                    {
                        StoreLastValues();
                    }
                }
            }
        }

        public string LastPartItemNumber
        {
            get
            {
                return LoadPropOrDefault<string>(LastPartItemNumberPropertiesKey, null);
            }
            set
            {
                try
                {
                    // Writes only the in-memory properties; StoreLastValues saves them afterwards.
                    Application.Current.Properties[LastPartItemNumberPropertiesKey] = value;
                }
                catch (NullReferenceException)
                {
                    RemovePropertyValue(LastPartItemNumberPropertiesKey);
                }
                FirePropertyChanged(nameof(LastPartItemNumber));
                FirePropertyChanged(nameof(PartItemNumberFooterText));
            }
        }

        public string PartItemNumberFooterText
        {
            get
            {
                var lastNumber = LastPartItemNumber;
                // A missing last value is shown as "-".
                return string.Format(Resources.AppResources.PartNumFoundLastValue, (lastNumber != null) ? lastNumber : "-");
            }
        }

        public string LastPartSerialNumber
        {
            get
            {
                return LoadPropOrDefault<string>(LastPartSerialNumberPropertiesKey, null);
            }
            set
            {
                try
                {
                    Application.Current.Properties[LastPartSerialNumberPropertiesKey] = value;
                }
                catch (NullReferenceException)
                {
                    RemovePropertyValue(LastPartSerialNumberPropertiesKey);
                }
                FirePropertyChanged(nameof(LastPartSerialNumber));
                FirePropertyChanged(nameof(PartSerialNumberFooterText));
            }
        }

        public string PartSerialNumberFooterText
        {
            get
            {
                var lastNumber = LastPartSerialNumber;
                return string.Format(Resources.AppResources.PartNumFoundLastValue, (lastNumber != null) ? lastNumber : "-");
            }
        }

        public int? LastSeamNumber
        {
            get
            {
                // A stored boxed int matches int?, so values written by the setter read back
                // correctly.
                return LoadPropOrDefault<int?>(LastSeamNumberPropertiesKey, null);
            }
            set
            {
                try
                {
                    // Reading Value on a null seam number throws InvalidOperationException, which
                    // is caught below and removes the key instead.
                    Application.Current.Properties[LastSeamNumberPropertiesKey] = value.Value;
                }
                catch (NullReferenceException)
                {
                    RemovePropertyValue(LastSeamNumberPropertiesKey);
                }
                catch (InvalidOperationException)
                {
                    RemovePropertyValue(LastSeamNumberPropertiesKey);
                }
                FirePropertyChanged(nameof(LastSeamNumber));
                FirePropertyChanged(nameof(SeamNumberFooterText));
            }
        }

        /// <summary>
        /// Ignores a null key, so demo mode, where the last-value keys are null, does nothing here.
        /// </summary>
        private void RemovePropertyValue(string propertyKey)
        {
            if (propertyKey != null && Application.Current.Properties.ContainsKey(propertyKey))
            {
                Application.Current.Properties.Remove(propertyKey);
            }
        }

        public string SeamNumberFooterText
        {
            get
            {
                var lastNumber = LastSeamNumber;
                // For example, a stored seam number 3 is shown as "#3".
                return string.Format(Resources.AppResources.PartNumFoundLastValue, (lastNumber.HasValue) ? "#" + lastNumber.Value.ToString() : "-");
            }
        }

        public string FooterText
        {
            get
            {
                return footerText;
            }
            private set
            {
                // Raises FooterText only on a real change.
                if (footerText != value)
                {
                    footerText = value;
                    FirePropertyChanged(nameof(FooterText));
                }
            }
        }

        protected override string Certificate
        {
            get
            {
                // When no connection exists the null-conditional yields null, which is not true,
                // so the embedded description is returned.
                if (MachineConnection?.CheckPlatfomVersion(2, 1, 0) == true)
                {
                    return Torvavel.MCUConnect.TelmeRixSupport.MobileDeviceCertificate.Certificate.CertificateString;
                }
                else
                {
                    return torroVikCertificate;
                }
            }
        }

        protected override async Task OnConnectionStateChangedAsync()
        {
            await base.OnConnectionStateChangedAsync();
            // Subscription and persistence failures end the connection instead of leaving it half
            // set up.
            if (IsConnected)
            {
                FirebaseAnalytics.PartID.LogConnectedTo(MachineName, MachineID);
                StartUpdatePartNumbers();

                try
                {
                    // Storing stays off until all three caches have reloaded below, so the
                    // last-value keys are not written from values that are partly stale.
                    EnableStoreValues = false;
                    await Task.Run(() =>
                    {
                        // Subscribed inside Task.Run so subscription setup does not run on the
                        // calling thread.
                        mcuSeamnumberSubscriber = MCU.notify_seamnumber().Subscribe(new SeamnumberObserver(this));
                    });

                    if (LastMachineConnectionPropertiesKey != null)
                    {
                        // Saves this connection as the one the first constructor restores next
                        // time, only when this model was built from saved properties.
                        var lastConnectionJSON = MachineConnection.ToJson().ToString();
                        Application.Current.Properties[LastMachineConnectionPropertiesKey] = lastConnectionJSON;
                        await Application.Current.SavePropertiesAsync();
                    }
                }
                catch (Exception)
                {
                    Disconnect();
                }
            }
            else
            {
                // On disconnect the notification subscription is dropped so seam updates stop
                // until the next connection.
                if (mcuSeamnumberSubscriber != null)
                {
                    mcuSeamnumberSubscriber.Dispose();
                    mcuSeamnumberSubscriber = null;
                }
            }

            // Runs whether or not the connection succeeded: reloads every cache, then turns
            // storing on only while connected, which records the fresh values once.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await LoadSeamNumberChacheAsync();
                await LoadPartItemNumberChacheAsync();
                await LoadPartSerialNumberChacheAsync();
                EnableStoreValues = IsConnected;
                FirePropertyChanged(nameof(UndoEnabled));
                FirePropertyChanged(nameof(CanIncPartSerialNumber));
                FirePropertyChanged(nameof(NumberchangesEnabled));
                FirePropertyChanged(nameof(CanRestore));
                await LoadFootlineText();
            });
        }

        /// <summary>
        /// While connected and allowed, writes the three caches to the machine-specific last-value
        /// keys when any of them has a value. When disconnected it turns storing off, so values
        /// loaded later are not recorded until storing is switched on again.
        /// </summary>
        public void StoreLastValues()
        {
            if (IsConnected)
            {
                if (EnableStoreValues && HasValues)
                {
                    LastPartItemNumber = partItemNumberCache;
                    LastPartSerialNumber = partSerialNumberCache;
                    LastSeamNumber = seamNumberCache;
                    // Not awaited, so the call returns before the properties are saved.
                    Application.Current.SavePropertiesAsync();
                }
            }
            else
            {
                EnableStoreValues = false;
            }
        }

        /// <summary>
        /// Scope helper: construction turns storing off, and disposing always turns it on again,
        /// whatever state it was in before. Finalization does not touch the model.
        /// </summary>
        private class StoreValuesDisabler
            : System.IDisposable
        {
            private readonly PartNumberModel model;
            public StoreValuesDisabler(PartNumberModel model)
            {
                this.model = model;
                this.model.EnableStoreValues = false;
            }
            ~StoreValuesDisabler()
            {
                Dispose(false);
            }
            protected void Dispose(bool disposing)
            {
                if (disposing)
                {
                    model.EnableStoreValues = true;
                }
            }
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Reads the stored last values for the current machine and applies them as one undoable
        /// change; a null value is skipped, and nothing happens when CheckValues finds nothing
        /// worth restoring.
        /// </summary>
        public async Task RestoreValuesAsync()
        {
            var partItemNumber = LastPartItemNumber;
            var partSerialNumber = LastPartSerialNumber;
            var seamNumber = LastSeamNumber;
            if (CheckValues(partItemNumber, partSerialNumber, seamNumber))
            {
                var changes = new List<PartNumberModel.PropToChange>();
                if (partItemNumber != null)
                {
                    changes.Add((nameof(PartItemNumber), partItemNumber));
                }
                if (partSerialNumber != null)
                {
                    changes.Add((nameof(PartSerialNumber), partSerialNumber));
                }
                if (seamNumber != null)
                {
                    changes.Add((nameof(SeamNumber), seamNumber.Value));
                }
                await ChangePropertiesAsync(changes.ToArray());
            }
        }

        /// <summary>
        /// Pairing or name changes alter the status text, so the footer is rebuilt.
        /// </summary>
        private async void MachineConnection_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MachineConnection.IsPaired) ||
                e.PropertyName == nameof(MachineConnection.Name))
            {
                await LoadFootlineText();
            }
        }

        protected override void OnMachineConnectionChanged()
        {
            base.OnMachineConnectionChanged();
            // Undo entries refer to the previous source, so they are dropped on any connection
            // change.
            undoStack.Clear();
            FooterText = DemoMode ? Resources.AppResources.PartNumDemomode : MachineName;
            if (MachineConnection == null)
            {
                // Clearing the connection also forgets the saved connection, so the first
                // constructor starts in demo mode next time.
                if (LastMachineConnectionPropertiesKey != null)
                {
                    Application.Current.Properties.Remove(LastMachineConnectionPropertiesKey);
                }
            }
            else
            {
                MachineConnection.PropertyChanged += MachineConnection_PropertyChanged;
            }
            // Autoconnect is on only when a connection exists.
            ShouldAutoconnect = !DemoMode;
            FirePropertyChanged(nameof(DemoMode));
            FirePropertyChanged(nameof(UndoEnabled));
            FirePropertyChanged(nameof(CanIncPartSerialNumber));
            FirePropertyChanged(nameof(NumberchangesEnabled));
            FirePropertyChanged(nameof(CanRestore));
        }

        private async Task LoadFootlineText()
        {
            if (DemoMode)
            {
                FooterText = Resources.AppResources.PartNumDemomode;
            }
            else
            {
                // StatusBarTextAsync comes from the base model and builds the text from the
                // connection and its state.
                FooterText = await StatusBarTextAsync(MachineConnection, IsConnected, MachineName);
            }
        }

        /// <summary>
        /// Queued on the main thread with a delay of 750 before the loop starts; the polling loop
        /// runs on the main thread.
        /// </summary>
        private void StartUpdatePartNumbers()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await DisposedDelay(750);
                await UpdatePartNumbersAsync();
            });
        }

        private async Task UpdatePartNumbersAsync()
        {
            if (updatePartNumbersIsRunning)
            {
                return;
            }
            updatePartNumbersIsRunning = true;
            int tickTack = 0;
            while (IsConnected)
            {
                // Alternates the reads: tickTack 0 loads the item number, 1 the serial number, 2
                // the item number again, and so on. The seam number comes from notifications
                // instead of polling.
                switch (tickTack++ % 2)
                {
                    case 0:
                        await LoadPartItemNumberChacheAsync();
                        break;
                    case 1:
                        await LoadPartSerialNumberChacheAsync();
                        break;
                    default:
                        throw new NotImplementedException();
                }
                await DisposedDelay(750);
            }
            // Reset only after the loop leaves on disconnect, so the next connection can start a
            // new loop.
            updatePartNumbersIsRunning = false;
        }

        /// <summary>
        /// Demo mode writes the in-memory properties only; when connected any send error is
        /// swallowed, and the caller's reload decides what the cache ends up with.
        /// </summary>
        private async Task SetPropertyAsync<T>(T newValue, string propertiesKey, SendValue<T> sendValue)
        {
            if (DemoMode)
            {
                Application.Current.Properties[propertiesKey] = newValue;
            }
            else
            {
                try
                {
                    await sendValue.Invoke(newValue);
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// initValue is the demo default, returned when no value of type T is stored. defaultValue
        /// is returned when disconnected or on a failed read.
        /// </summary>
        private async Task<T> LoadPropertyValueAsync<T>(T initValue, T defaultValue, string propertiesKey, LoadValue<T> loadValue)
        {
            if (DemoMode)
            {
                if (Application.Current.Properties.TryGetValue(propertiesKey, out object storedValue) && storedValue is T castedValue)
                {
                    return castedValue;
                }

                return initValue;
            }

            if (IsConnected)
            {
                try
                {
                    return await loadValue.Invoke();
                }
                catch (TimeoutException)
                {
                    // A timeout is taken as a lost connection, so the model disconnects.
                    Disconnect();
                    return defaultValue;
                }
                catch (Exception)
                {
                    return defaultValue;
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Forwards seam notifications to the model on the main thread. Completion or an error ends
        /// the connection.
        /// </summary>
        private class SeamnumberObserver
            : IObserver<float>
        {
            private readonly PartNumberModel parent;
            public SeamnumberObserver(PartNumberModel parent)
            {
                this.parent = parent;
            }

            public void OnCompleted()
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    parent.Disconnect();
                });
            }

            public void OnError(Exception error)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    parent.Disconnect();
                });
            }

            public void OnNext(float seamnumberValue)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // The float value is truncated toward zero, so 3.7 becomes seam number 3.
                    parent.SetSeamNumberChache((int)seamnumberValue);
                });
            }
        }

        /// <summary>
        /// One undoable edit: DoAsync returns whether anything changed, and each object supports
        /// one Do followed by one Undo.
        /// </summary>
        private abstract class PropertyChanger
        {
            public abstract Task<bool> DoAsync();

            public abstract Task UndoAsync();
        }

        private class SinglePropertyChanger
            : PropertyChanger
        {
            private readonly string propertyName;
            private readonly PartNumberModel model;
            /// <summary>
            /// lastValue and newValue double as state flags: newValue becomes null after Do and
            /// lastValue after Undo.
            /// </summary>
            private object lastValue;
            private object newValue;

            public SinglePropertyChanger(PartNumberModel model, string propertyName, object value)
            {
                this.propertyName = propertyName;
                this.model = model;
                this.newValue = value;
            }

            public override async Task<bool> DoAsync()
            {
                // A null newValue means Do already ran; a caller passing null as the value is
                // rejected the same way.
                if (newValue == null)
                {
                    throw new MethodAccessException("Method \"Do\" cannot run twice!");
                }

                lastValue = GetValue();
                // Values are compared as boxed objects, so an equal string or int counts as no
                // change and nothing is written.
                if (newValue.Equals(lastValue))
                {
                    return false;
                }

                await SetValueAsync(newValue);
                newValue = null;
                return true;
            }

            public override async Task UndoAsync()
            {
                // Tells apart calling Undo before Do from calling it twice, using which of the two
                // fields is still set.
                if (lastValue == null)
                {
                    if (newValue != null)
                    {
                        throw new MethodAccessException("Method \"Do\" have to run befor \"Undo\" is called!");
                    }
                    else
                    {
                        throw new MethodAccessException("Method \"Undo\" cannot run twice!");
                    }
                }
                await SetValueAsync(lastValue);
                lastValue = null;
            }

            /// <summary>
            /// Uses the public getters, which may block while the first value loads.
            /// </summary>
            private object GetValue()
            {
                switch (propertyName)
                {
                    case nameof(model.PartItemNumber):
                        return model.PartItemNumber;
                    case nameof(model.PartSerialNumber):
                        return model.PartSerialNumber;
                    case nameof(model.SeamNumber):
                        return model.SeamNumber;
                    default:
                        throw new NotImplementedException();
                }
            }

            private async Task SetValueAsync(object value)
            {
                switch (propertyName)
                {
                    case nameof(model.PartItemNumber):
                        // The value is cast to the property's type, so it must be a string for the
                        // two numbers and an int for SeamNumber.
                        await model.SetPartNumberItemAsync((string)value);
                        break;
                    case nameof(model.PartSerialNumber):
                        await model.SetPartSerialNumberAsync((string)value);
                        break;
                    case nameof(model.SeamNumber):
                        await model.SetSeamNumberAsync((int)value);
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Groups several single changes into one undo step and undoes only those that changed
        /// anything, in reverse order.
        /// </summary>
        private class MultiPropertyChanger
            : PropertyChanger
        {
            SinglePropertyChanger[] initialPropertyChangers;
            Stack<SinglePropertyChanger> undoablePropertyChangers;

            public MultiPropertyChanger(IEnumerable<SinglePropertyChanger> propertyChangers)
            {

                this.initialPropertyChangers = propertyChangers.ToArray();
            }

            public override async Task<bool> DoAsync()
            {
                if (initialPropertyChangers == null)
                {
                    throw new MethodAccessException("Method \"Do\" cannot run twice!");
                }

                // Each changer that reports a change is pushed, so the undo below reverts the last
                // change first.
                this.undoablePropertyChangers = new Stack<SinglePropertyChanger>();
                foreach (var initialPropertyChanger in this.initialPropertyChangers)
                {
                    if (await initialPropertyChanger.DoAsync())
                    {
                        this.undoablePropertyChangers.Push(initialPropertyChanger);
                    }
                }
                // Clearing the initial list marks Do as done and makes a second call throw.
                this.initialPropertyChangers = null;

                // False when no property changed, so the caller pushes nothing onto the undo
                // stack.
                return undoablePropertyChangers.Count > 0;
            }

            public override async Task UndoAsync()
            {
                if (undoablePropertyChangers == null)
                {
                    if (initialPropertyChangers != null)
                    {
                        throw new MethodAccessException("Method \"Do\" have to run befor \"Undo\" is called!");
                    }
                    else
                    {
                        throw new MethodAccessException("Method \"Undo\" cannot run twice!");
                    }
                }

                while (undoablePropertyChangers.Count > 0)
                {
                    await undoablePropertyChangers.Pop().UndoAsync();
                }
                // Null after undo makes a second Undo throw "cannot run twice".
                this.undoablePropertyChangers = null;
            }
        }

        public struct PropToChange
        {
            public string PropertyName;
            public object Value;
            /// <summary>
            /// Lets a (name, value) tuple be used directly where a PropToChange is expected, as
            /// RestoreValuesAsync does.
            /// </summary>
            public static implicit operator PropToChange((string PropertyName, object Value) initValue)
            {
                return new PropToChange()
                {
                    PropertyName = initValue.PropertyName,
                    Value = initValue.Value,
                };
            }
        }

        private delegate Task<T> LoadValue<T>();

        private delegate Task SendValue<T>(T valueToSend);

        /// <summary>
        /// The current-value keys below are used only in demo mode and are shared by every machine
        /// under the same prefix.
        /// </summary>
        private string PartItemNumberPropertiesKey
        {
            get
            {
                return propertiesKeyPrefix + "PartItemNumber";
            }
        }

        private string PartSerialNumberPropertiesKey
        {
            get
            {
                return propertiesKeyPrefix + "PartSerialNumber";
            }
        }

        private string SeamNumberPropertiesKey
        {
            get
            {
                return propertiesKeyPrefix + "SeamNumber";
            }
        }

        /// <summary>
        /// The last-value keys include the machine ID, so each machine has its own restore values;
        /// without a connection they are null.
        /// </summary>
        private string LastPartItemNumberPropertiesKey
        {
            get
            {
                if (MachineConnection == null)
                {
                    return null;
                }
                return propertiesKeyPrefix + MachineConnection.ID + ".PartItemNumber";
            }
        }

        private string LastPartSerialNumberPropertiesKey
        {
            get
            {
                if (MachineConnection == null)
                {
                    return null;
                }
                return propertiesKeyPrefix + MachineConnection.ID + ".PartSerialNumber";
            }
        }

        private string LastSeamNumberPropertiesKey
        {
            get
            {
                if (MachineConnection == null)
                {
                    return null;
                }
                return propertiesKeyPrefix + MachineConnection.ID + ".SeamNumber";
            }
        }

        /// <summary>
        /// Set by the constructors: a fixed key when the connection came from saved properties,
        /// null otherwise.
        /// </summary>
        private string LastMachineConnectionPropertiesKey
        {
            get; set;
        }

        /// <summary>
        /// Collects the run of ASCII digits at the end of PartSerialNumber, scanning backwards
        /// until the first non-digit. For example, "X12Y34" gives "34", and "ABC" or an empty
        /// string gives "".
        /// </summary>
        private string PartSerialNumberTrailingDigits()
        {
            var result = new StringBuilder();
            for (int i = PartSerialNumber.Length - 1; i >= 0; --i)
            {
                char currentChar = PartSerialNumber[i];
                if (currentChar < '0' || currentChar > '9')
                {
                    break;
                }
                result.Insert(0, currentChar);
            }

            return result.ToString();
        }
    }
}
