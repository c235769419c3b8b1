/*
 * Connects a keyless-entry screen to a TelmeRixModel and keeps a bindable view of who is logged in
 * on the machine. Whenever the connection comes up, it reads this phone's own user and role,
 * subscribes to notification 8, and saves the connection JSON under an optional
 * Application.Properties key. Each notification carries the role and user now active on the
 * machine, and these drive IsLocked, CurrentUser and CurrentState. Login and Logout send UI
 * commands to the MCU. Change events from the underlying model are forwarded under this class's
 * own property names, and every PropertyChanged is raised on the main thread.
 */
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static TorroVik.Utils.Resources.AppResources;
using TorroVik.Utils.Firebase;
using System.Xml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Essentials;
using Newtonsoft.Json.Linq;

namespace TorroVik.Keyless
{
    public class KeylessModel : INotifyPropertyChanged, IDisposable
    {
        private readonly TelmeRixModel telmeRixModel;
        private CancellationTokenSource connectingModelCTS;
        /// <summary>
        /// Milliseconds to wait before the next connect sequence. It is set to 5000 after a failed
        /// sequence and back to 0 after a successful one.
        /// </summary>
        private int delayAfterError;
        private IDisposable notificationDisposable;
        /// <summary>
        /// Role and user most recently reported by notification 8. Both stay null until the first
        /// notification arrives.
        /// </summary>
        private Guid? actualUserID;
        private Guid? actualRoleID;
        /// <summary>
        /// This phone's own user and role, read from the MCU on each connect.
        /// </summary>
        private Guid? _myUserID;
        private string myUserName;
        private Guid? myRoleID;
        private bool loginIsRunning;
        private bool disposedValue;
        /// <summary>
        /// Role IDs compared against actualRoleID for IsLocked and against MyRoleID for
        /// Administrator.
        /// </summary>
        private static readonly Guid lockedRole = new Guid("00000000-0000-0000-0000-000000000002");
        private static readonly Guid adminRole = new Guid("00000000-0000-0000-0000-000000000001");
        /// <summary>
        /// Start time of the last Login call. The main-thread watchdog in Login clears
        /// LoginIsRunning 5 s after this time.
        /// </summary>
        private DateTime lastLoginStart = DateTime.MinValue;

        /// <summary>
        /// Application.Properties key where the last connection is persisted. When it is null,
        /// nothing is loaded, saved or removed.
        /// </summary>
        private string LastMachineConnectionPropertiesKey { get; }

        /// <summary>
        /// Subscribes to the three TelmeRixModel events here; Dispose removes these handlers again.
        /// </summary>
        public KeylessModel(TelmeRixModel telmeRixModel, string lastMachineConnectionPropertiesKey = null)
        {
            this.telmeRixModel = telmeRixModel;
            LastMachineConnectionPropertiesKey = lastMachineConnectionPropertiesKey;
            telmeRixModel.PropertyChanged += TelmeRixModel_BasePropertyChanged;
            telmeRixModel.MachineConnectionChanged += TelmeRixModel_MachineConnectionChanged;
            telmeRixModel.ConnectionStateChanged += TelmeRixModel_ConnectionStateChanged;
            CurrentUser = "";
        }

        /// <summary>
        /// Restores the saved connection as JSON through MachineConnection.GetConnection. If
        /// parsing fails, the connection is cleared instead of the exception being propagated.
        /// </summary>
        public void LoadMachineConnection()
        {
            if (LastMachineConnectionPropertiesKey != null
                && Application.Current.Properties.ContainsKey(LastMachineConnectionPropertiesKey)
                && Application.Current.Properties[LastMachineConnectionPropertiesKey] is string json)
            {
                try
                {
                    var jsonObject = JToken.Parse(json);
                    telmeRixModel.MachineConnection = MachineConnection.GetConnection(jsonObject);
                }
                catch (Exception)
                {
                    telmeRixModel.MachineConnection = null;
                }
            }
        }

        /// <summary>
        /// Re-raises changes of the wrapped model under the names bound here. An IsConnected change
        /// affects both LoginEnabled and LogoutEnabled, because both depend on it.
        /// </summary>
        private void TelmeRixModel_BasePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TelmeRixModel.IsConnected))
            {
                FirePropertyChanged(nameof(LoginEnabled));
                FirePropertyChanged(nameof(LogoutEnabled));
            }
            else if (e.PropertyName == nameof(TelmeRixModel.MachineConnection))
            {
                FirePropertyChanged(nameof(MachineConnection));
            }
            else if (e.PropertyName == nameof(TelmeRixModel.ShouldAutoconnect))
            {
                FirePropertyChanged(nameof(ShouldAutoconnect));
            }
            else if (e.PropertyName == nameof(TelmeRixModel.FooterText))
            {
                FirePropertyChanged(nameof(FooterText));
            }
            else if(e.PropertyName == nameof(TelmeRixModel.ActualConnectionState))
            {
                FirePropertyChanged(nameof(ActualConnectionState));
            }
        }

        public string FooterText { get => telmeRixModel.FooterText; }
        public ConnectionState ActualConnectionState { get => telmeRixModel.ActualConnectionState;  }

        public bool ShouldAutoconnect
        {
            get => telmeRixModel.ShouldAutoconnect;
            set => telmeRixModel.ShouldAutoconnect = value;
        }

        public MachineConnection MachineConnection
        {
            get => telmeRixModel.MachineConnection;
            set
            {
                telmeRixModel.MachineConnection = value;
            }
        }

        public void Disconnect()
        {
            telmeRixModel.Disconnect();
        }

        /// <summary>
        /// Keeps autoconnect in step with whether a connection is set. Clearing the connection also
        /// deletes the persisted copy, so the next LoadMachineConnection restores nothing.
        /// </summary>
        private void TelmeRixModel_MachineConnectionChanged(object sender, EventArgs e)
        {
            if (telmeRixModel.MachineConnection == null && LastMachineConnectionPropertiesKey != null)
            {
                Application.Current.Properties.Remove(LastMachineConnectionPropertiesKey);
            }
            telmeRixModel.ShouldAutoconnect = telmeRixModel.MachineConnection != null;
        }

        /// <summary>
        /// Runs on every connection-state change. On connect it runs the full setup sequence; on
        /// disconnect it drops the notification subscription.
        /// </summary>
        private async void TelmeRixModel_ConnectionStateChanged(object sender, EventArgs e)
        {
            if (telmeRixModel.IsConnected)
            {
                // A setup sequence from an earlier connect may still be running. It is cancelled,
                // and this handler polls every 100 ms until that sequence sets connectingModelCTS
                // back to null, so two sequences never overlap.
                if (connectingModelCTS != null)
                {
                    connectingModelCTS.Cancel();
                    while (connectingModelCTS != null)
                    {
                        await Task.Delay(100);
                    }
                }
                using (connectingModelCTS = new CancellationTokenSource())
                {
                    try
                    {
                        // Backs off for 5 s after an earlier failure. The wait can be cancelled by
                        // a later connect.
                        if (delayAfterError > 0)
                        {
                            await Task.Delay(delayAfterError, connectingModelCTS.Token);
                        }
                        // Order matters here: the own user and role are loaded before
                        // notifications start, so that UserChanged can compare the reported user
                        // with myUserID.
                        await LoadActualUserNameAndID(connectingModelCTS.Token);
                        await RegisterNotification8(connectingModelCTS.Token);
                        await StoreConnection();
                        delayAfterError = 0;
                    }
                    catch (TaskCanceledException)
                    {
                    }
                    catch (Exception)
                    {
                        delayAfterError = 5000;
                    }
                }
                // Cleared only after the using block has disposed the source. This is the signal
                // the polling loop above waits for.
                connectingModelCTS = null;
            }
            else 
            {
                notificationDisposable?.Dispose();
                notificationDisposable = null;
            }
        }

        /// <summary>
        /// Reads the own user from the MCU XML as name and uuid on user/user, and the role uuid on
        /// user/role. This happens only for platform version 2.2.0 or newer; on older versions
        /// every field stays null.
        /// </summary>
        private async Task LoadActualUserNameAndID(CancellationToken cancellationToken)
        {
            string name = null;
            string userUuid = null;
            string roleUuid = null;
            if(telmeRixModel.MachineConnection.CheckPlatfomVersion(2, 2, 0) == true)
            {
                var data = await telmeRixModel.MCU?.getMyUserAndRoleDataAsync(1000, cancellationToken);

                var xmlStr = Encoding.UTF8.GetString(data);
                var xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlStr);
                var userNode = xmlDoc.SelectSingleNode("user/user");
                name = userNode?.Attributes["name"]?.Value;
                userUuid = userNode?.Attributes["uuid"]?.Value;
                roleUuid = xmlDoc.SelectSingleNode("user/role")?.Attributes["uuid"]?.Value;
            }
            // Both name and uuid are needed to set the user. If either one is missing, the user
            // and the name are both cleared.
            if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(userUuid))
            {
                MyUserName = name;
                var idBytes = GuidBytesFromIDString(userUuid);
                myUserID = new Guid(idBytes);
                MCUDebug.WriteLine($"Read user={MyUserName} and userID:{userUuid}->{myUserID}");
            }
            else
            {
                MyUserName = null;
                myUserID = null;
            }

            if (!string.IsNullOrEmpty(roleUuid))
            {
                var roleIdBytes = GuidBytesFromIDString(roleUuid);
                MyRoleID = new Guid(roleIdBytes);
            }
            else
            {
                MyRoleID = null;
            }
        }

        /// <summary>
        /// Turns each pair of hex digits into one byte, so "a1b2" gives 0xA1, 0xB2. A 32-digit
        /// string gives the 16 bytes that new Guid(byte[]) requires. An odd length makes Substring
        /// throw, and any other length makes the Guid constructor throw. Because Guid(byte[]) reads
        /// its first three groups little-endian, the text form of the resulting Guid differs from
        /// the input string.
        /// </summary>
        private static byte[] GuidBytesFromIDString(string idStr)
        {
            var byteList = new List<byte>();
            for (int pos = 0; pos < idStr.Length; pos += 2)
            {
                var str = idStr.Substring(pos, 2);
                byte bvalue = Convert.ToByte(str, 16);
                byteList.Add(bvalue);
            }
            return byteList.ToArray();
        }

        /// <summary>
        /// Saves the current connection as JSON and writes the properties to storage, so that
        /// LoadMachineConnection can restore it on a later start.
        /// </summary>
        private async Task StoreConnection()
        {
            if(LastMachineConnectionPropertiesKey != null)
            {
                var stringValue = telmeRixModel.MachineConnection.ToJson().ToString();
                Application.Current.Properties[LastMachineConnectionPropertiesKey] = stringValue;
                await Application.Current.SavePropertiesAsync();
            }
        }

        /// <summary>
        /// First registers as an observer of event 8 with a 1000 ms timeout, then subscribes to the
        /// notification stream. The subscription is kept so that a disconnect or Dispose can end
        /// it.
        /// </summary>
        private async Task RegisterNotification8(CancellationToken cancellationToken)
        {
            var events = Encoding.UTF8.GetBytes("<events><a>8</a></events>");
            await telmeRixModel.MCU.registerObserverAsync(events, 1000, cancellationToken);

            await Task.Run(() =>
            {
                notificationDisposable = telmeRixModel.MCU.GetNotification(8).Subscribe(new LogonSubscriber(this));
            }, cancellationToken);
        }

        /// <summary>
        /// Bridges MCU notifications to the model. Each callback posts its work to the main thread.
        /// </summary>
        private class LogonSubscriber : IObserver<byte[]>
        {
            private readonly KeylessModel keylessModel;

            public LogonSubscriber(KeylessModel keylessModel) => this.keylessModel = keylessModel;

            /// <summary>
            /// When the stream ends or fails, the link is dropped by disconnecting.
            /// </summary>
            public void OnCompleted()
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    keylessModel.Disconnect();
                });
            }

            public void OnError(Exception error)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    keylessModel.Disconnect();
                });
            }

            /// <summary>
            /// The payload holds the role ID in bytes 0–15 and the user ID in bytes 16–31. Any
            /// payload shorter than 32 bytes is ignored.
            /// </summary>
            public void OnNext(byte[] value)
            {
                if (value.Length >= 32)
                {
                    Guid roleID = new Guid(value.Take(16).ToArray());
                    Guid userID = new Guid(value.Skip(16).Take(16).ToArray());
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        keylessModel.UserChanged(userID, roleID);
                    });
                }
            }
        }

        /// <summary>
        /// Acts only when the reported user differs from the last one, so a role change for the
        /// same user is not applied. The old values are captured first, so that events fire only
        /// for properties that really changed.
        /// </summary>
        private void UserChanged(Guid userID, Guid roleID)
        {
            if (!actualUserID.Equals(userID))
            {
                var oldIsLocked = IsLocked;
                var oldLogoutEnabled = LogoutEnabled;
                var oldCurrentUser = CurrentUser;
                actualUserID = userID;
                actualRoleID = roleID;
                if (IsLocked != oldIsLocked)
                {
                    FirePropertyChanged(nameof(IsLocked));
                }
                if (LogoutEnabled != oldLogoutEnabled)
                {
                    FirePropertyChanged(nameof(LogoutEnabled));
                }
                // A lock state that is unknown (null) counts as locked here. If myUserID is null,
                // Equals(Guid.Empty) is false, so the "someone else" text is used. The final
                // branch is reached only when myUserID is Guid.Empty.
                if (IsLocked ?? true)
                {
                    CurrentUser = "";
                }
                else if (myUserID.Equals(userID))
                {
                    CurrentUser = MyUserName;
                }
                else if (!myUserID.Equals(Guid.Empty))
                {
                    CurrentUser = KeylessSomeoneElse;
                }
                else
                {
                    CurrentUser = "";
                }
                if (CurrentUser != oldCurrentUser)
                {
                    FirePropertyChanged(nameof(CurrentUser));
                }
                // Any user change ends a pending login, which turns the Login button on again
                // before the 5 s watchdog does.
                if (LoginIsRunning)
                {
                    LoginIsRunning = false;
                }
            }
        }

        /// <summary>
        /// Null until a notification has reported a role. After that, it is true only for
        /// lockedRole.
        /// </summary>
        public bool? IsLocked
        {
            get
            {
                if (actualRoleID == null)
                {
                    return null;
                }
                return actualRoleID.Equals(lockedRole);
            }
        }

        public string CurrentUser { get; private set; }

        /// <summary>
        /// Empty until both the own user and the lock state are known. After that it shows either
        /// CurrentUser or the locked text.
        /// </summary>
        public string CurrentState
        {
            get
            {
                if (myUserID == null || IsLocked == null)
                {
                    return "";
                }

                if (IsLocked == false)
                {
                    return CurrentUser;
                }

                return KeylessLocked;
            }
        }

        /// <summary>
        /// Not raised under its own name. Changes instead notify CurrentState, which reads this
        /// value.
        /// </summary>
        private Guid? myUserID
        {
            get => _myUserID;
            set
            {
                var oldValue = _myUserID;
                if (oldValue != value)
                {
                    _myUserID = value;
                    FirePropertyChanged(nameof(CurrentState));
                }
            }
        }

        public string MyUserName
        {
            get => myUserName;
            private set
            {
                if (myUserName != value)
                {
                    myUserName = value;
                    FirePropertyChanged(nameof(MyUserName));
                }
            }
        }

        /// <summary>
        /// Also notifies Administrator, which is derived from this value.
        /// </summary>
        private Guid? MyRoleID
        {
            get => myRoleID;
            set
            {
                var oldValue = myRoleID;
                if (oldValue != value)
                {
                    myRoleID = value;
                    FirePropertyChanged(nameof(MyRoleID));
                    FirePropertyChanged(nameof(Administrator));
                }
            }
        }

        public bool Administrator => MyRoleID == null ? false : MyRoleID.Equals(adminRole);

        /// <summary>
        /// A second call while a login is pending returns at once. After the MCU switches its UI, a
        /// main-thread loop checks once per second and clears LoginIsRunning 5 s after
        /// lastLoginStart if no user change has cleared it sooner.
        /// </summary>
        public async Task Login()
        {
            if (LoginIsRunning)
            {
                return;
            }
            LoginIsRunning = true;
            try
            {
                await telmeRixModel.MCU?.switchUiToMyprofileAsync(1000, CancellationToken.None);
                FirebaseAnalytics.KeylessEntry.LogLogin();
                lastLoginStart = DateTime.Now;
                MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        while(LoginIsRunning)
                        {
                            await Task.Delay(1000);
                            if((DateTime.Now - lastLoginStart).TotalMilliseconds >= 5000 && LoginIsRunning)
                            {
                                LoginIsRunning = false;
                            }
                        }
                    });
            }
            catch (Exception)
            {
                LoginIsRunning = false;
            }
        }

        /// <summary>
        /// Raises LoginEnabled only when the computed value actually flips. For example, setting
        /// true while disconnected leaves LoginEnabled false and raises nothing.
        /// </summary>
        private bool LoginIsRunning
        {
            get => loginIsRunning;
            set
            {
                var oldLoginEnabled = LoginEnabled;
                loginIsRunning = value;
                if (oldLoginEnabled != LoginEnabled)
                {
                    FirePropertyChanged(nameof(LoginEnabled));
                }
            }
        }

        public bool LoginEnabled
        {
            get => telmeRixModel.IsConnected && !LoginIsRunning;
        }

        /// <summary>
        /// Sends an empty payload with a 1000 ms timeout. Failures are swallowed and the analytics
        /// event is skipped. The lock state then changes through notification 8, not here.
        /// </summary>
        public async Task Logout()
        {
            try
            {
                await telmeRixModel.MCU?.logoutUiUserAsync(new byte[0], 1000, CancellationToken.None);
                FirebaseAnalytics.KeylessEntry.LogLogout();
            }
            catch (Exception)
            {
            }
        }

        public bool LogoutEnabled
        {
            // Logout is offered only while connected and the lock state is known to be false.
            get => telmeRixModel.IsConnected && IsLocked == false;
        }

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers are always invoked on the main thread; from other threads the call is posted
        /// without waiting. IsLocked and CurrentUser also raise CurrentState, because CurrentState
        /// is derived from them.
        /// </summary>
        protected virtual void FirePropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (MainThread.IsMainThread)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            else
            {
                //No await:
                MainThread.BeginInvokeOnMainThread(() =>
                    {
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                    });
            }
            if (propertyName == nameof(IsLocked) || propertyName == nameof(CurrentUser))
            {
                FirePropertyChanged(nameof(CurrentState));
            }
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Ends the notification subscription and removes the three handlers, so the wrapped model
        /// no longer calls into this instance. The disposedValue flag makes repeated calls do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    notificationDisposable?.Dispose();
                    notificationDisposable = null;
                    telmeRixModel.PropertyChanged -= TelmeRixModel_BasePropertyChanged;
                    telmeRixModel.MachineConnectionChanged -= TelmeRixModel_MachineConnectionChanged;
                    telmeRixModel.ConnectionStateChanged -= TelmeRixModel_ConnectionStateChanged;
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
