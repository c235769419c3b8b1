/*
 * Keeps the file list of one project in two lists and binds it to a Xamarin.Forms page.
 * localFilesMain holds every entry, including those marked IsDeleted, and localFilesView holds
 * what is shown. Loading reads the local store one data type at a time. When online, it merges the
 * result of Files2Azure.RefreshDataAsync into the view, writes the lists back per type and stamps
 * TimeStamp. Tapping or select-all changes CounterSelected, which in turn rewrites CounterInfo;
 * rename and delete change entries in localFilesMain, persist the affected type and then reload
 * everything. Most work is posted to the main thread through Device.BeginInvokeOnMainThread, so
 * callers return before it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;
using TorroVik.Api.Client.Models;
using TorroVik.Projektmanager.Helper;
using TorroVik.Projektmanager.Model;
using Xamarin.Essentials;
using Xamarin.Forms;
using Newtonsoft.Json;
using TorroVik.IAM;
using Xamarin.Auth;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

namespace TorroVik.Projektmanager.ViewModel
{
    public class FileViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Master list: every loaded file, including entries flagged IsDeleted, which stay here so
        /// they are still written back to the store.
        /// </summary>
        private List<FileModel> localFilesMain { get; set; }
        /// <summary>
        /// Shown list, rebuilt from localFilesMain on each reload or filter; deleted entries are
        /// removed from it by prepareLocalListView.
        /// </summary>
        public ObservableCollection<FileModel> localFilesView { get; set; }
        public ICommand SelectAllCommand { get; set; }
        public ICommand DeSelectCommand { get; set; }
        public ICommand SortCommand { get; set; }
        public ICommand DeleteCommand { get; set; }
        public ICommand EditCommand { get; set; }

        /// <summary>
        /// Last sort order applied; Sort stores it so later reloads, filters and merges reuse the
        /// same order.
        /// </summary>
        private ENUM_Sort sortType;
        private Enum_DataType currentType;
        private Guid? projectID;
        private bool _isRefreshing;
        private bool _isEnabled;
        private int _counterSelected;
        private string _counterInfo;
        private String _unixTimeToLocalTime = "- - -";
        private bool _isTextVisible = true;
        private DateTime _timeStamp;
        private bool _isSortVisible;
        private bool _isSearchVisible;

        internal INavigation Navigation;

        /// <summary>
        /// Both constructors start the asynchronous load first and then call Inital, so the
        /// commands are built while the load is still queued or running.
        /// </summary>
        public FileViewModel(Guid? projectID, Enum_DataType typeToOpen)
        {
            this.projectID = projectID;
            ReadLocalAndRefresh(typeToOpen);
            Inital();
        }

        public FileViewModel(Guid? projectID)
        {
            this.projectID = projectID;
            ReadLocalAndRefresh();
            Inital();
        }

        /// <summary>
        /// Read local data inital
        /// </summary>
        public void ReadLocalAndRefresh(Enum_DataType typeToOpen = Enum_DataType.all)
        {
            currentType = typeToOpen;

            Device.BeginInvokeOnMainThread(async () =>
            {
                IsRefreshing = true;

                if (typeToOpen == Enum_DataType.all)
                {
                    localFilesMain = new List<FileModel>();

                    // Removes the all value, leaving only the concrete types, each of which has
                    // its own store.
                    IEnumerable<Enum_DataType> result = Enum.GetValues(typeof(Enum_DataType)).Cast<Enum_DataType>().Except(new Enum_DataType[] { Enum_DataType.all });

                    foreach (Enum_DataType type in result)
                    {
                        localFilesMain.AddRange(await RW_File.ReadLocalFilesAsync(this.projectID.ToString(), type));
                    }
                }
                else
                {
                    localFilesMain = await RW_File.ReadLocalFilesAsync(this.projectID.ToString(), typeToOpen);
                }

                // The view starts as a copy of the whole master list, deleted entries included;
                // prepareLocalListView strips them further down.
                localFilesView = new ObservableCollection<FileModel>(localFilesMain);

                if (TorvavelIAM.IsOnline)
                {
                    await RefreshWithoutSpinnerAsync();
                }

                prepareLocalListView();

                // Resets the selection because the view now holds freshly loaded entries. Setting
                // it also rebuilds CounterInfo, which reads localFilesView, so it has to come
                // after the list above is assigned.
                CounterSelected = 0;

                IsRefreshing = false;
            });
        }

        private void Inital()
        {
            // Requires the LastAzureSync application property to exist and hold a JSON date; it
            // seeds the last-sync text shown before any refresh succeeds.
            TimeStamp = JsonConvert.DeserializeObject<DateTime>(Application.Current.Properties["LastAzureSync"].ToString());

            SelectAllCommand = new Command(() =>
            {
                SelectAll(true);
            });

            DeSelectCommand = new Command(() =>
            {
                SelectAll(false);
            });

            SortCommand = new Command(() =>
            {
                SortVisible();
            });

            DeleteCommand = new Command(() =>
            {
                Delete();
            });

            EditCommand = new Command(() =>
            {
                Edit();
            });
        }

        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            // Disables the bound controls for as long as a refresh runs, then re-enables them when
            // it ends.
            set
            {
                IsEnabled = !value;
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        public ICommand RefreshCommand
        {
            // Each read returns a new Command that reloads using the current type, so a
            // pull-to-refresh repeats the last selection.
            get
            {
                return new Command(() =>
                {
                    ReadLocalAndRefresh(currentType);
                });
            }
        }

        /// <summary>
        /// Performs the remote sync without touching IsRefreshing, so it can run after a login
        /// without showing the spinner. Network and API errors are swallowed, which leaves
        /// TimeStamp at its last successful value.
        /// </summary>
        private async Task RefreshWithoutSpinnerAsync()
        {
            if (await IsTokenValideOrNoInetAsync())
            {
                try
                {
                    localFilesMain = await Files2Azure.RefreshDataAsync(localFilesMain, projectID, currentType);

                    //Control if there are any new in azure list
                    foreach (var localMain in localFilesMain)
                    {
                        var localView = localFilesView.FirstOrDefault(x => x.ID == localMain.ID);

                        if (localView == null)
                        {
                            localFilesView.Add(localMain);
                        }
                        else
                        {
                            if (localView.CurrentEtag != localMain.CurrentEtag)
                            {
                                localFilesView[localFilesView.IndexOf(localView)] = localMain;
                            }
                        }
                    }

                    prepareLocalListView();

                    OnPropertyChanged(nameof(localFilesView));

                    // Persists the merged master list before TimeStamp moves, so the shown sync
                    // time matches what was stored.
                    await storeProjectsLocalAsync(projectID);

                    TimeStamp = DateTime.UtcNow;
                }
                catch (Exception e) when (e is ErrorDtoException || e is HttpRequestException)
                {
                    //kann vernachlässigt werden, ist einfach kein Inet
                }
            }
        }

        /// <summary>
        /// Orders the master list by name, re-sorts the view, and writes the lists back. With all,
        /// each concrete type gets its own filtered write, so a type with no entries is written as
        /// an empty list.
        /// </summary>
        private async Task storeProjectsLocalAsync(Guid? projectID)
        {
            localFilesMain = localFilesMain.OrderBy(x => x.Name).ToList();
            Sort(sortType);

            if (currentType == Enum_DataType.all)
            {
                IEnumerable<Enum_DataType> result = Enum.GetValues(typeof(Enum_DataType)).Cast<Enum_DataType>().Except(new Enum_DataType[] { Enum_DataType.all });
                foreach (Enum_DataType type in result)
                {
                    await RW_File.WriteBlobAsync(projectID.ToString(), type, localFilesMain.Where(t => t.Type == type).ToList());
                }
            }
            else
            {
                await RW_File.WriteBlobAsync(projectID.ToString(), currentType, localFilesMain);
            }
        }

        /// <summary>
        /// Remove all entries marked as deleted from the view.
        /// Sort the local filelist
        /// </summary>
        private void prepareLocalListView()
        {
            // Iterates backwards so RemoveAt does not shift the indices still to be checked.
            for (int i = localFilesView.Count - 1; i >= 0; i--)
            {
                if (localFilesView[i].IsDeleted)
                {
                    localFilesView.RemoveAt(i);
                }
            }

            Sort(sortType);
            OnPropertyChanged(nameof(localFilesView));
        }

        /// <summary>
        /// if not online or token nok, reqquest login again...
        /// </summary>
        /// <returns></returns>
        private async Task<bool> IsTokenValideOrNoInetAsync()
        {
            NetworkAccess current = Connectivity.NetworkAccess;

            //Prüfung, ob Token OK ist
            if (!await TorvavelIAM.isTokenValideAsync() && current == NetworkAccess.Internet)
            {
                TorvavelIAM.Login();

                //set listenr to refresh ones it has succesfull a valide token
                AuthenticationState.Authenticator.Completed += RestartRefreshAfterLoginEvent;

                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes itself from the Completed event first, so each subscription triggers at most one
        /// refresh. A cancelled or failed login triggers none.
        /// </summary>
        private void RestartRefreshAfterLoginEvent(object sender, AuthenticatorCompletedEventArgs a)
        {
            //deregister event
            AuthenticationState.Authenticator.Completed -= RestartRefreshAfterLoginEvent;

            //If there is no error and login is succesfull, refresh data from azure.
            if (a.IsAuthenticated)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await RefreshWithoutSpinnerAsync();
                });
            }
        }

        /// <summary>
        /// Select all for deletion or not
        /// </summary>
        private void SelectAll(bool isSelected)
        {
            foreach (var localView in localFilesView)
            {
                localView.IsSelected = isSelected;
            }

            // Selecting all counts every shown entry, e.g. 4 files give CounterSelected 4 and the
            // text "4 " plus ProjektElementeSelected.
            if (isSelected)
            {
                CounterSelected = localFilesView.Count;
            }
            else
            {
                CounterSelected = 0;
            }
        }

        /// <summary>
        /// Sort the listview
        /// </summary>
        /// <param name="sortType"></param>
        public void Sort(ENUM_Sort sortType)
        {
            switch (sortType)
            {
                case ENUM_Sort.ascendig:
                    localFilesView = SortList.AlphabeticSort(true, localFilesView);
                    break;
                case ENUM_Sort.deascendig:
                    localFilesView = SortList.AlphabeticSort(false, localFilesView);
                    break;
                case ENUM_Sort.dateDown:
                    localFilesView = SortList.DateSort(true, localFilesView);
                    break;
                case ENUM_Sort.dateUp:
                    localFilesView = SortList.DateSort(false, localFilesView);
                    break;
            }

            this.sortType = sortType;
            OnPropertyChanged(nameof(localFilesView));
        }

        /// <summary>
        /// Rename the selected file
        /// </summary>
        private void Edit()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (CounterSelected == 1 && localFilesView.Any(x => x.IsSelected))
                {
                    FileModel selectedItem = localFilesView.Where(x => x.IsSelected).FirstOrDefault();
                    string value = await PopupHelper.OpenCancellableTextInputAlertDialog(AppResources.ProjektRename, "", AppResources.Ok, AppResources.Cancel, AppResources.InfoEmptyInput, selectedItem.Name, 30);

                    // A null or empty reply, from Cancel or an empty input, leaves the name
                    // unchanged.
                    if (!String.IsNullOrEmpty(value))
                    {
                        selectedItem.Name = value;
                        await updateSelectedFileAsync(selectedItem);
                    }
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await PopupHelper.OpenInfoAlertDialogAsync(AppResources.ProjektRename, AppResources.ProjektRenameInformation, AppResources.Ok);
                    });
                }
            });
        }

        /// <summary>
        /// If a file has changed, it reads the modifieddate directly from file.
        /// </summary>
        /// <param name="projektId"></param>
        /// <param name="iD"></param>
        internal void UpdateTimeFromFile(string projektId, Enum_DataType type, string iD)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var readBlobFile = await RW_File.ReadLocalFileAsync(projektId, type, iD);

                for (int i = 0; i < localFilesView.Count; i++)
                {
                    if (localFilesView[i].ID == readBlobFile.ID)
                    {
                        localFilesView[i].ModifiedDate = readBlobFile.ModifiedDate;
                        break;
                    }
                }
            });
        }

        /// <summary>
        /// Update selected File name and ModifiedDate
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <returns></returns>
        public async Task updateSelectedFileAsync(FileModel selectedItem)
        {
            FileModel storedFile = localFilesMain.Where(x => x.ID == selectedItem.ID).FirstOrDefault();
            // Overwrites the etag, so it no longer equals the one last loaded for this entry.
            storedFile.CurrentEtag = "updateLocal";
            storedFile.Name = selectedItem.Name;
            storedFile.ModifiedDate = DateTime.UtcNow;

            await RW_File.WriteBlobAsync(this.projectID.ToString(), selectedItem.Type, localFilesMain.Where(t => t.Type == selectedItem.Type).ToList());
            ReadLocalAndRefresh(currentType);
        }

        /// <summary>
        /// Ask, if it should delete selected FileModels
        /// </summary>
        private void Delete()
        {
            if (CounterSelected > 0)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    bool isDeleted = false;

                    if (CounterSelected == 1)
                    {
                        isDeleted = await PopupHelper.OpenAskYesOrNoAlertDialog(AppResources.Löschen, AppResources.ProjektDeleteQuestionOne, AppResources.Ok, AppResources.Cancel);
                    }
                    else
                    {
                        isDeleted = await PopupHelper.OpenAskYesOrNoAlertDialog(AppResources.Löschen, AppResources.ProjektDeleteQuestionMore, AppResources.Ok, AppResources.Cancel);
                    }

                    if (isDeleted)
                    {
                        await deleteSelectedProjectsAsync();
                    }
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information, AppResources.ProjektDeleteInfoSelection, AppResources.Ok);
                });
            }
        }

        /// <summary>
        /// Mark the selected files as deleted and save them locally
        /// </summary>
        /// <returns></returns>
        public async Task deleteSelectedProjectsAsync()
        {
            //Delete from list and save locally
            for (int i = localFilesView.Count - 1; i >= 0; i--)
            {
                if (localFilesView[i].IsSelected)
                {
                    FileModel selectedItem = localFilesMain.Find(x => x.ID == localFilesView[i].ID);
                    selectedItem.IsDeleted = true;
                    await RW_File.WriteBlobAsync(this.projectID.ToString(), selectedItem.Type, localFilesMain.Where(t => t.Type == selectedItem.Type).ToList());
                }
            }

            ReadLocalAndRefresh(currentType);
        }

        //EventHandler for PropertyChangedEventallback
        public event PropertyChangedEventHandler PropertyChanged;

        //OnChange event for Binding
        public void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public int CounterSelected
        {
            get { return _counterSelected; }
            // Every assignment also rebuilds CounterInfo from the new number.
            set
            {
                _counterSelected = value;
                CounterInfo = value.ToString();
            }
        }

        public string CounterInfo
        {
            get
            {
                return _counterInfo;
            }
            // Takes the count as text. "0" switches to the total of shown entries, e.g. 1 file
            // gives "1 " plus ProjektElement and 5 give "5 " plus ProjektElemente. "1" and larger
            // values use the singular or plural selected wording.
            set
            {
                if (value == "0")
                {
                    if (localFilesView.Count == 1)
                    {
                        _counterInfo = localFilesView.Count.ToString() + " " + AppResources.ProjektElement;
                    }
                    else
                    {
                        _counterInfo = localFilesView.Count.ToString() + " " + AppResources.ProjektElemente;
                    }
                }

                else if (value == "1")
                {
                    _counterInfo = value + " " + AppResources.ProjektElementSelected;
                }
                else
                {
                    _counterInfo = value + " " + AppResources.ProjektElementeSelected;
                }

                OnPropertyChanged(nameof(CounterInfo));
            }
        }

        /// <summary>
        /// Rebuilds the view from the master list with a case-insensitive substring match on Name
        /// and without deleted entries. For example, "Plan" matches "bauplan.pdf", and an empty
        /// keyword matches every non-deleted file. The stored sort order is then applied again.
        /// </summary>
        internal void FilterView(string keyword)
        {
            localFilesView = new ObservableCollection<FileModel>(localFilesMain.Where(x => x.Name.ToLower().Contains(keyword.ToLower()) && !x.IsDeleted));
            Sort(sortType);
            OnPropertyChanged(nameof(localFilesView));
        }

        public Command TapCommand
        {
            get
            {
                // Toggles the tapped entry and moves the counter by one in the same direction, so
                // the count stays in step with single taps. Parameters that are not a FileModel
                // are ignored.
                return new Command<object>(p =>
                {
                    FileModel fileClassTapped = p as FileModel;

                    if (fileClassTapped != null)
                    {
                        fileClassTapped.IsSelected = !fileClassTapped.IsSelected;

                        if (fileClassTapped.IsSelected)
                        {
                            CounterSelected += 1;
                        }
                        else
                        {
                            CounterSelected -= 1;
                        }
                    }
                });
            }
        }

        [JsonProperty(PropertyName = "timeStamp")]
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            // DateTime.MinValue, the unset default, is shown as "- - -". Any other value is shown
            // in local time in the short "g" pattern, falling back to invariant culture if the
            // current culture's formatting throws.
            set
            {
                _timeStamp = value;

                if (_timeStamp != DateTime.MinValue)
                {
                    try
                    {
                        UnixTimeToLocalTime = _timeStamp.ToLocalTime().ToString("g");
                    }
                    catch
                    {
                        UnixTimeToLocalTime = _timeStamp.ToLocalTime().ToString("g", System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    UnixTimeToLocalTime = "- - -";
                }
            }
        }

        [JsonIgnore]
        public String UnixTimeToLocalTime
        {
            get { return _unixTimeToLocalTime; }
            set
            {
                _unixTimeToLocalTime = value;
                OnPropertyChanged(nameof(UnixTimeToLocalTime));
            }
        }

        public bool IsSortVisible
        {
            get { return _isSortVisible; }
            set
            {
                _isSortVisible = value;
                OnPropertyChanged(nameof(IsSortVisible));
            }
        }

        public bool IsSearchVisible
        {
            get { return _isSearchVisible; }
            set
            {
                _isSearchVisible = value;
                OnPropertyChanged(nameof(IsSearchVisible));
            }
        }

        public bool IsTextVisible
        {
            get { return _isTextVisible; }
            set
            {
                _isTextVisible = value;
                OnPropertyChanged(nameof(IsTextVisible));
            }
        }

        /// <summary>
        /// These three methods switch between sort bar, search bar and info text, leaving exactly
        /// one of the three visible.
        /// </summary>
        public void SortVisible()
        {
            IsSearchVisible = false;
            IsTextVisible = false;
            IsSortVisible = true;
        }

        public void SearchVisible()
        {
            IsTextVisible = false;
            IsSortVisible = false;
            IsSearchVisible = true;
        }

        public void InfoTextVisible()
        {
            IsTextVisible = true;
            IsSortVisible = false;
            IsSearchVisible = false;
        }
    }
}
