/*
 * Backs a project list screen: it loads projects from local files into a master list, copies the
 * non-deleted ones into an observable view list, counts each project's files and, when online,
 * merges in data through Project2Azure and Files2Azure before writing the master list back.
 * Rename, delete and add change the master list, save it with storeProjectsLocalAsync and then
 * call ReadLocalAndRefresh, so each of these changes ends in a full reload. The constructor reads
 * the "LastAzureSync" entry of Application.Current.Properties, and each reload reads
 * "importV2isDone". A migration copies files from two old solution folders into two projects.
 * CounterSelected and CounterInfo drive the selection text shown in the header.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using TorroVik.Api.Client;
using TorroVik.Api.Client.Models;
using TorroVik.IAM;
using TorroVik.Projektmanager.Helper;
using TorroVik.Projektmanager.Model;
using Newtonsoft.Json;
using PCLStorage;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;
using Xamarin.Auth;
using Xamarin.Essentials;
using Xamarin.Forms;
using Exception = System.Exception;

namespace TorroVik.Projektmanager.ViewModel
{
    public class ProjectsViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Master list of every project read from disk, including ones flagged IsDeleted; it is
        /// what storeProjectsLocalAsync writes back, so deleting only sets a flag here.
        /// </summary>
        private List<ProjectModel> localProjectsMain { get; set; }
        /// <summary>
        /// The list the screen binds to, rebuilt from localProjectsMain on each reload with deleted
        /// items removed and the chosen sort applied; FilterView assigns a new collection, and both
        /// it and Sort raise a change for this property name.
        /// </summary>
        public ObservableCollection<ProjectModel> localProjectsView { get; set; }
        public ICommand SelectAllCommand { get; set; }
        public ICommand DeSelectCommand { get; set; }
        public ICommand SortCommand { get; set; }
        public ICommand DeleteCommand { get; set; }
        public ICommand EditCommand { get; set; }
        /// <summary>
        /// Last order passed to Sort; prepareLocalListView and FilterView apply it again so a
        /// reload or a search keeps the order.
        /// </summary>
        private ENUM_Sort sortType;
        /// <summary>
        /// File type whose files are counted and synced; Enum_DataType.all means every type except
        /// all itself.
        /// </summary>
        public Enum_DataType CountFilesForEnum;
        private bool _isRefreshing;
        private bool _isEnabled;
        private int _counterSelected;
        private string _counterInfo = "0";
        private DateTime _timeStamp;
        private string _unixTimeToLocalTime = "- - -";
        private bool _isSortVisible;
        private bool _isSearchVisible;
        private bool _isTextVisible = true;
        /// <summary>
        /// Stops the migration from starting again while it runs, because it calls addProjectAsync,
        /// which starts another ReadLocalAndRefresh before the done flag is saved.
        /// </summary>
        private bool importRunning;

        /// <summary>
        /// Application.Current.Properties["LastAzureSync"] must exist and hold a JSON date;
        /// assigning it to TimeStamp writes it straight back and sets the displayed sync time.
        /// </summary>
        public ProjectsViewModel(Enum_DataType countFilesForEnum, bool isFirstJobManagerOpen = false, string payloadToStore = "")
        {
            TimeStamp = JsonConvert.DeserializeObject<DateTime>(
                Application.Current.Properties["LastAzureSync"].ToString()
            );

            SelectAllCommand = new Command(() => { SelectAll(true); });
            DeSelectCommand = new Command(() => { SelectAll(false); });
            SortCommand = new Command(() => { SortVisible(); });
            DeleteCommand = new Command(() => { Delete(); });
            EditCommand = new Command(() => { Edit(); });

            CountFilesForEnum = countFilesForEnum;
            ReadLocalAndRefresh(true, isFirstJobManagerOpen, payloadToStore);
        }

        /// <summary>
        /// The whole body is queued as one main-thread action and the method returns at once, so
        /// callers cannot await the reload. Steps run in order: read, migrate, count files, rebuild
        /// the view, then sync, so local data is shown before the network call. With
        /// isFirstJobManagerOpen it also creates a demo project holding payloadToStore as a jobxml
        /// file.
        /// </summary>
        public void ReadLocalAndRefresh(bool withAzureSync = true, bool isFirstJobManagerOpen = false, string payloadToStore = "")
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The IsRefreshing setter also turns IsEnabled off, so bound controls stay
                // disabled while loading.
                IsRefreshing = true;
                //Lese Projekte lokal aus
                localProjectsMain = await RW_File.ReadLocalProjectsAsync();
                // A new view list on every reload, so an earlier filter is dropped; sort order is
                // applied again below by prepareLocalListView.
                localProjectsView =
                    new ObservableCollection<ProjectModel>(localProjectsMain);

                //Importiert alte Solutions in das Projektmanager
                if (!importRunning && Application.Current.Properties["importV2isDone"].ToString().ToLower() != "true")
                {
                    // Migration runs before counting, so files moved into the old-solution
                    // projects are counted in this same pass. It repeats on every refresh until
                    // the flag is stored as "true"; the refreshes it starts itself skip it.
                    importRunning = true;
                    try
                    {
                        await importOldSolutionsInProjektmanagerAsync();
                    }
                    finally
                    {
                        importRunning = false;
                    }
                }

                /*Zähle die Dateien lokal durch*/
                IEnumerable<Enum_DataType> dataTypes;
                // Example: with all, each project gets one ReadLocalFilesAsync call for every enum
                // value other than all; otherwise one call for CountFilesForEnum.
                if (CountFilesForEnum == Enum_DataType.all)
                {
                    dataTypes = Enum.GetValues(typeof(Enum_DataType))
                        .Cast<Enum_DataType>()
                        .Except(new Enum_DataType[] { Enum_DataType.all });
                }
                else
                {
                    dataTypes = new Enum_DataType[] { CountFilesForEnum };
                }

                // A copy: an import's addProjectAsync adds to the list while the counts are read.
                foreach (ProjectModel localProjekt in localProjectsMain.ToList())
                {
                    // Reset before summing so repeated reloads don't add onto the last count;
                    // files flagged IsDeleted are not counted.
                    localProjekt.CountFiles = 0;
                    foreach (Enum_DataType item in dataTypes)
                    {
                        List<FileModel> localProgramsMain =
                            await RW_File.ReadLocalFilesAsync(localProjekt.ID.ToString(), item);
                        localProjekt.CountFiles += localProgramsMain.Count(f => !f.IsDeleted);
                    }
                }

                //Vom View rausnehmen was deleted ist
                prepareLocalListView();
                // Zero makes CounterInfo show how many projects are visible instead of a selection
                // count.
                CounterSelected = 0;

                // With an empty list the spinner stays on through the sync; with items it is
                // hidden so local results show while syncing.
                if (localProjectsView.Count != 0)
                {
                    IsRefreshing = false;
                }

                //Sync die Änderungen lokal mit Azure
                if (TorvavelIAM.IsOnline && withAzureSync)
                {
                    await RefreshWithoutSpinnerAsync();
                }

                // Turned off here as well, because the sync is skipped when offline or when
                // withAzureSync is false.
                IsRefreshing = false;

                if (isFirstJobManagerOpen)
                {
                    //Neues Demo-Projekt hinzufügen
                    ProjectModel newProjekt =
                        await addProjectAsync(AppResources.DemoJob);

                    // Stores the supplied payload as a jobxml file in the demo project, addressed
                    // by the new project's ID.
                    await RW_File.WriteNewFileAsync(
                        "PMC Steel 3mm LJ",
                        Enum_DataType.jobxml,
                        payloadToStore,
                        newProjekt.ID.ToString()
                    );

                    // Reloads without sync so the demo file is counted; the default false for
                    // isFirstJobManagerOpen keeps a second demo project from being created.
                    ReadLocalAndRefresh(false);
                    
                }

                // Assigning the same value runs the CounterInfo setter again, so the header text
                // uses the view count after the steps above.
                CounterSelected = CounterSelected;
            });
        }

        /// <summary>
        /// Renames exactly one selected project: it asks for a name prefilled with the current one,
        /// asks again when the name is already in the view list, and otherwise saves through
        /// updateSelectedProjectAsync; any other selection shows a hint instead.
        /// </summary>
        private void Edit()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Requires CounterSelected to be 1 and a view item actually flagged IsSelected;
                // the first such item is renamed.
                if (CounterSelected == 1 && localProjectsView.Any(x => x.IsSelected))
                {
                    var selectedItem = localProjectsView.Where(x => x.IsSelected).FirstOrDefault();

                    string result = await PopupHelper.OpenCancellableTextInputAlertDialog(
                        AppResources.ProjektRename,
                        "",
                        AppResources.Ok,
                        AppResources.Cancel,
                        AppResources.InfoEmptyInput,
                        selectedItem.Name,
                        50);

                    // A null or empty result leaves the project unchanged.
                    if (!String.IsNullOrEmpty(result))
                    {

                        // The name is compared, case-sensitively, only with projects in the
                        // current view list.
                        if (localProjectsView.FirstOrDefault(i => i.Name == result) == null)
                        {
                            // The view item is renamed first; updateSelectedProjectAsync copies
                            // the name onto the master entry with the same ID.
                            selectedItem.Name = result;
                            await updateSelectedProjectAsync(selectedItem);
                        }
                        else
                        {
                            await PopupHelper.OpenInfoAlertDialogAsync(AppResources.ProjektRename,
                                AppResources.ProjektNameAvailable, AppResources.Ok);
                            // Opens the rename dialog again so another name can be entered.
                            Edit();
                        }
                    }

                    
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await PopupHelper.OpenInfoAlertDialogAsync(AppResources.ProjektRename,
                            AppResources.ProjektRenameInformation, AppResources.Ok);
                    });
                }


            });
        }

        /// <summary>
        /// Finds the master entry with the same ID, copies the name, sets CurrentEtag to
        /// "updateLocal" and ModifiedDate to the current UTC time, writes the list to disk and
        /// reloads with sync. The ID must be present in localProjectsMain.
        /// </summary>
        public async Task updateSelectedProjectAsync(ProjectModel selectedItem)
        {
            //Update File and sync
            ProjectModel localMain = localProjectsMain.Where(x => x.ID == selectedItem.ID).FirstOrDefault();
            localMain.CurrentEtag = "updateLocal";
            localMain.Name = selectedItem.Name;
            localMain.ModifiedDate = DateTime.UtcNow;
            await storeProjectsLocalAsync();

            ReadLocalAndRefresh();
        }

        /// <summary>
        /// With a selection it asks for confirmation, worded for one or several projects, before
        /// marking them deleted; with none it only shows an info dialog.
        /// </summary>
        private void Delete()
        {
            if (CounterSelected > 0)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (await PopupHelper.OpenAskYesOrNoAlertDialog(
                        AppResources.Löschen,
                        CounterSelected == 1 ? AppResources.ProjektDeleteQuestionOne : AppResources.ProjektDeleteQuestionMore,
                        AppResources.Ok, AppResources.Cancel))
                    {
                        await deleteSelectedProjectsAsync();
                    }
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(
                    AppResources.Information,
                    AppResources.ProjektDeleteInfoSelection, AppResources.Ok);
                });
            }
        }

        /// <summary>
        /// Applies one of four orders through SortList and stores the choice for later reloads; a
        /// value outside the four leaves the order as it is but is still stored.
        /// </summary>
        public void Sort(ENUM_Sort sortType)
        {
            switch (sortType)
            {
                case ENUM_Sort.ascendig:
                    localProjectsView = SortList.AlphabeticSort(true, localProjectsView);
                    break;
                case ENUM_Sort.deascendig:
                    localProjectsView = SortList.AlphabeticSort(false, localProjectsView);
                    break;
                case ENUM_Sort.dateDown:
                    localProjectsView = (SortList.DateSort(true, localProjectsView));
                    break;
                case ENUM_Sort.dateUp:
                    localProjectsView = (SortList.DateSort(false, localProjectsView));
                    break;
                default:
                    break;
            }

            this.sortType = sortType;
            OnPropertyChanged("localProjectsView");
        }

        /// <summary>
        /// Also sets IsEnabled to the opposite value, so bound controls are off while refreshing.
        /// </summary>
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                IsEnabled = !value;
                _isRefreshing = value;
                OnPropertyChanged("IsRefreshing");
            }
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }
        /// <summary>
        /// A new Command is built each time the getter runs; it starts a full reload with sync.
        /// </summary>
        public ICommand RefreshCommand
        {
            get => new Command(() => { ReadLocalAndRefresh(); });
        }

        /// <summary>
        /// Syncs only when IsTokenValideOrNoInetAsync returns true; otherwise a login is started
        /// and this method runs again after it succeeds. Projects whose CurrentEtag differs replace
        /// their view entry and new ones are appended, deleted ones are removed, the list is saved,
        /// then files are synced. TimeStamp, and with it "LastAzureSync", changes only when the
        /// file sync ends without one of the caught exceptions.
        /// </summary>
        public async Task RefreshWithoutSpinnerAsync()
        {
            if (await IsTokenValideOrNoInetAsync())
            {
                try
                {
                    // liest explizit immer neue Daten von Azure
                    // welche nicht vorhanden sind auf lokalem device 
                    localProjectsMain = await Project2Azure.RefreshData(localProjectsMain);

                    //prüft für jedes Projekt ob etag vom handy = etag von azure
                    //  und übernimmt die aktuelle version in die view list
                    foreach (ProjectModel localMain in localProjectsMain)
                    {
                        // der gleiche index liegt in view list, 
                        ProjectModel view = localProjectsView.FirstOrDefault(x => x.ID == localMain.ID);
                        if (view == null)
                        {
                            localProjectsView.Add(localMain);
                        }
                        else if (view.CurrentEtag != localMain.CurrentEtag)
                        {
                            // Puts the newer object at the same position, so the view keeps its
                            // order until prepareLocalListView sorts again.
                            localProjectsView[localProjectsView.IndexOf(view)] = localMain;
                        }
                    }

                    // Removes projects now flagged IsDeleted and applies the chosen sort again.
                    prepareLocalListView();

                    OnPropertyChanged("localProjectsView");

                    // Saved before the file sync, so the merged project list is kept even when the
                    // file sync throws one of the caught exceptions.
                    await storeProjectsLocalAsync();


                    // alle files downloaden aus azure!
                    try
                    {
                        // Uses the merged list and the same type choice as the file counting in
                        // ReadLocalAndRefresh.
                        await Files2Azure.RefreshData(localProjectsMain, CountFilesForEnum);

                        TimeStamp = DateTime.UtcNow;
                    }
                    catch (Exception e) when (e is ErrorDtoException || e is HttpRequestException || e is TaskCanceledException)
                    {
                    }
                }
                //do nothing in errorcases
                catch (Exception e) when (e is ErrorDtoException || e is HttpRequestException || e is TaskCanceledException)
                {

                }
            }
            // Also reached when the sync is skipped or one of the listed exceptions is caught, so
            // the spinner is switched off in those cases.
            IsRefreshing = false;
        }


        /// <summary>
        /// prüft ob keine Internet Verbindung vorliegt oder gültiges Token besteht. Auebedarf wird per popup Meldung nach einem neuen Login gefragt
        /// </summary>
        /// <returns>true im Online Fall, false bei fehlendem token BUT aktuellem Internet</returns>
        private async Task<bool> IsTokenValideOrNoInetAsync()
        {
            // leitet einen Login ein wenn nicht authorizierten als Nutzer 
            if (!await TorvavelIAM.isTokenValideAsync() && Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                //Logout and login again
                //  needed at restart with valid local account - configured
                //  but no token -> manual refresh (Pulldown)
                TorvavelIAM.Login();

                //Restart process after valid login
                AuthenticationState.Authenticator.Completed += RestartRefreshAfterLoginEvent;
                // False only with an invalid token while the device has internet; the handler
                // added above reruns the sync after login. Offline it returns true without
                // checking further.
                return false;
            }

            return true;
        }

        #region MigrationStuff

        /// <summary>
        /// Copies files from "MigMagFolder" and "WigFolder" into two projects named by
        /// AppResources, creating a project only when files exist and no project has that name.
        /// Each file goes in under its JSON "StorageName" value as mig_mag or wig data with its
        /// full text; files lacking that value are skipped. Each folder is deleted after its pass
        /// and the done flag is saved last.
        /// </summary>
        private async Task importOldSolutionsInProjektmanagerAsync()
        {
             IFolder rootFolder = PCLStorage.FileSystem.Current.LocalStorage;
                // OpenIfExists creates an empty folder when none exists, so the delete below has a
                // folder to remove.
                IFolder folder = await rootFolder.CreateFolderAsync("MigMagFolder",
                    CreationCollisionOption.OpenIfExists);
                IList<IFile> files = await folder.GetFilesAsync();
                string id = getProjektIdWithName(AppResources.OldProjektNameMigMag);

                if (files.Count > 0)
                {
                    if (id == null)
                    {
                        await addProjectAsync(AppResources.OldProjektNameMigMag);
                        // addProjectAsync added the project to localProjectsMain, so the name
                        // lookup now returns its ID.
                        id = getProjektIdWithName(AppResources.OldProjektNameMigMag);
                    }

                    foreach (var item in files)
                    {

                        //lade json Daten aus der Datei
                        string textFromFile = await item.ReadAllTextAsync();
                        //<Name,Content>
                        var deserializeObject = JsonConvert.DeserializeObject<Dictionary<string, object>>(textFromFile);

                        if (deserializeObject.TryGetValue("StorageName", out var value) && value != null)
                        {
                            await RW_File.WriteNewFileAsync(
                                    value as string,
                                    Enum_DataType.mig_mag,
                                    textFromFile,
                                    id
                                );
                        }
                    }
                }

                await folder.DeleteAsync();

                /*WIG Solutions*/
                folder = await rootFolder.CreateFolderAsync("WigFolder", CreationCollisionOption.OpenIfExists);
                files = await folder.GetFilesAsync();
                id = getProjektIdWithName(AppResources.OldProjektNameWig);

                if (files.Count > 0)
                {
                    if (id == null)
                    {
                        await addProjectAsync(AppResources.OldProjektNameWig);
                        id = getProjektIdWithName(AppResources.OldProjektNameWig);
                    }

                    foreach (var item in files)
                    {

                        //lade json Daten aus der Datei
                        string textFromFile = await item.ReadAllTextAsync();
                        //<Name,Content>
                        var deserializeObject = JsonConvert.DeserializeObject<Dictionary<string, object>>(textFromFile);

                        if (deserializeObject.TryGetValue("StorageName", out var value) && value != null)
                        {
                            await RW_File.WriteNewFileAsync(
                                    value as string,
                                    Enum_DataType.wig,
                                    textFromFile,
                                    id
                                );
                        }
                    }
                }

                await folder.DeleteAsync();

                //set import Done and save it
                Application.Current.Properties["importV2isDone"] = "true";
                // Once this value is saved as "true", ReadLocalAndRefresh no longer starts the
                // migration.
                await Application.Current.SavePropertiesAsync();
        }

        #endregion

        #region save_local_data_stuff

        /// <summary>
        /// Writes the whole master list, deleted entries included, so IsDeleted flags stay on disk.
        /// </summary>
        public async Task storeProjectsLocalAsync() =>
            await RW_File.WriteProjectsLocalAsync(localProjectsMain);

        private void prepareLocalListView()
        {
            // Runs backwards so RemoveAt doesn't shift items that are still to be checked.
            for (var i = localProjectsView.Count - 1; i >= 0; i--)
            {
                if (localProjectsView[i].IsDeleted)
                {
                    localProjectsView.RemoveAt(i);
                }
            }

            Sort(this.sortType);
            OnPropertyChanged("localProjectsView");
        }


        #endregion

        #region View_stuff
        /// <summary>
        /// Changes only projects in the view list, so projects hidden by a filter keep their state;
        /// the counter becomes the view count or zero.
        /// </summary>
        private void SelectAll(bool isSelected)
        {
            foreach (ProjectModel item in localProjectsView)
            {
                item.IsSelected = isSelected;
            }

            if (isSelected)
            {
                CounterSelected = localProjectsView.Count;
            }
            else
            {
                CounterSelected = 0;
            }
        }

        /// <summary>
        /// Starts from the master list rather than the current view, so each keyword searches all
        /// non-deleted projects; ToLower on both sides makes it case-insensitive. Example: "ab"
        /// matches "Lab 1" and "ABC"; an empty keyword matches every name.
        /// </summary>
        internal void FilterView(string keyword)
        {
            localProjectsView =
                new ObservableCollection<ProjectModel>(
                    localProjectsMain.Where(x => x.Name.ToLower().Contains(keyword.ToLower()) && x.IsDeleted != true));

            Sort(this.sortType);
            OnPropertyChanged("localProjectsView");
        }

        #endregion

        #region DatenAbfrageStuff
        
        /// <summary>
        /// Flags each selected view project IsDeleted in the master list instead of removing it,
        /// saves, and reloads with sync, whose prepareLocalListView then hides them. Each selected
        /// ID must be present in localProjectsMain.
        /// </summary>
        public async Task deleteSelectedProjectsAsync()
        {
            for (int i = (localProjectsView.Count - 1); i >= 0; i--)
            {
                if (localProjectsView[i].IsSelected)
                {
                    //mark element as deleted localy
                    localProjectsMain.Find(
                        x => x.ID == localProjectsView[i].ID
                    ).IsDeleted = true;
                }
            }

            await storeProjectsLocalAsync();
            ReadLocalAndRefresh();
        }

        /// <summary>
        /// Legt lokal ein neues Projekt mit dem angegebenen Namen an.
        /// </summary>
        /// <param name="name">Ist the projekt name</param>
        /// <returns>Das angelegte Projekt</returns>
        public async Task<ProjectModel> addProjectAsync(string name)
        {
            // The name is not compared with existing projects here.
            ProjectModel project = new ProjectModel(name);

            //Speicherung in lokale Liste die für das Zurückschreiben zuständig ist
            localProjectsMain.Add(project);

            //Anzeige in der View-Liste
            localProjectsView.Add(project);

            //Schriebt die aktuelle lokale Projektliste zurück in eine Datei
            await storeProjectsLocalAsync();
            // Reloads without sync so the new project gets its file count and sorted place; the
            // caller receives the same object that was added to both lists.
            ReadLocalAndRefresh(false);

            return project;
        }

        #endregion

        private void RestartRefreshAfterLoginEvent(object sender, AuthenticatorCompletedEventArgs a)
        {
            // Unsubscribed first, so one login completion reruns the sync at most once through
            // this handler.
            AuthenticationState.Authenticator.Completed -= RestartRefreshAfterLoginEvent;

            if (a.IsAuthenticated)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await RefreshWithoutSpinnerAsync();
                });
            }
        }

        /// <summary>
        /// Besteht für die Anzeige optischen Vorteils der Auswahl.
        /// Verändert die Anzeige im View per Binding.
        /// </summary>
        public Command TapCommand
        {
            get
            {
                // Flips the tapped project's selection and moves CounterSelected up or down by
                // one; a parameter that isn't a ProjectModel is ignored.
                return new Command(p =>
                {
                    if (p is ProjectModel item)
                    {
                        item.IsSelected = !item.IsSelected;

                        if (item.IsSelected)
                        {
                            CounterSelected++;
                        }
                        else
                        {
                            CounterSelected--;
                        }
                    }
                });
            }
        }
        
        /// <summary>
        /// Each assignment passes the number as text to CounterInfo, which builds the header text.
        /// </summary>
        public int CounterSelected
        {
            get => _counterSelected;
            set
            {
                _counterSelected = value;
                CounterInfo = value.ToString();
            }
        }

        /// <summary>
        /// "0" shows the visible project count, with the singular word only for exactly one; "1"
        /// uses the single-selection text and anything else the plural one. Example: 3 visible and
        /// none selected gives "3 " plus ProjektElemente; 2 selected gives "2 " plus
        /// ProjektElementeSelected. The "0" case reads localProjectsView, so the view list must
        /// already exist.
        /// </summary>
        public string CounterInfo
        {
            get => _counterInfo;
            set
            {
                if (value == "0")
                {
                    if (localProjectsView.Count == 1)
                    {
                        _counterInfo =
                            localProjectsView.Count.ToString() + " " + AppResources.ProjektElement;
                    }
                    else
                    {
                        _counterInfo =
                            localProjectsView.Count.ToString() + " " + AppResources.ProjektElemente;
                    }
                }
                //Im Falle ein Element wird ausgewählt werden diese mit 1 beziffert
                else if (value == "1")
                {
                    _counterInfo = value + " " + AppResources.ProjektElementSelected;
                }
                else
                {
                    _counterInfo = value + " " + AppResources.ProjektElementeSelected;
                }

                OnPropertyChanged("CounterInfo");
            }
        }

        /// <summary>
        /// Each assignment stores the value as JSON under "LastAzureSync" and updates the displayed
        /// text; DateTime.MinValue shows "- - -".
        /// </summary>
        [JsonProperty(PropertyName = "timeStamp")]
        public DateTime TimeStamp
        {
            get => _timeStamp;
            set
            {
                _timeStamp = value;
                Application.Current.Properties["LastAzureSync"] = JsonConvert.SerializeObject(_timeStamp);
                Application.Current.SavePropertiesAsync();

                if (_timeStamp != DateTime.MinValue)
                {
                    try
                    {
                        // Short date and time pattern "g" in the current culture; if formatting
                        // throws, the invariant culture is used instead.
                        UnixTimeToLocalTime = _timeStamp.ToLocalTime().ToString("g");
                    }
                    catch
                    {
                        // Sometimes in release versions crashes; exception in cultures apparently
                        UnixTimeToLocalTime = _timeStamp.ToLocalTime().ToString("g", CultureInfo.InvariantCulture);
                    }
                        
                }
                else
                {
                    UnixTimeToLocalTime = "- - -";
                }
            }
        }

        [JsonIgnore]
        public string UnixTimeToLocalTime
        {
            get => _unixTimeToLocalTime;
            set
            {
                _unixTimeToLocalTime = value;
                OnPropertyChanged("UnixTimeToLocalTime");
            }
        }

        public bool IsSortVisible
        {
            get { return _isSortVisible; }
            set
            {
                _isSortVisible = value;
                OnPropertyChanged("IsSortVisible");
            }
        }

        public bool IsSearchVisible
        {
            get { return _isSearchVisible; }
            set
            {
                _isSearchVisible = value;
                OnPropertyChanged("IsSearchVisible");
            }
        }

        public bool IsTextVisible
        {
            get { return _isTextVisible; }
            set
            {
                _isTextVisible = value;
                OnPropertyChanged("IsTextVisible");
            }
        }

        public INavigation Navigation { get; internal set; }

        
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #region HelperMethode

        /// <summary>
        /// Returns the ID text of the first master-list project with exactly this name, deleted
        /// ones included, or null if none matches.
        /// </summary>
        public string getProjektIdWithName(string name)
        {
            ProjectModel projekt = localProjectsMain.Find(n => n.Name == name);
            if (projekt == null)
                return null;
            return projekt.ID.ToString();
        }

        #endregion

        #region Kopf Suche

        /// <summary>
        /// The header shows one of three parts; this method and the two below each turn one on and
        /// the other two off.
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

        #endregion
    }
}
