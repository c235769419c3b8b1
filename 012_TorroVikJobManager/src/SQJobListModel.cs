/*
 * Keeps the job list of a connected machine for a Xamarin.Forms page. MainJobList holds every
 * supported job received from the machine, and ViewJobList holds the filtered, sorted subset that
 * the page shows and selects from. On a connection change the model checks the user's job
 * permission, saves the connection, and then either subscribes to job-change stamps or loads the
 * list once; each load goes through UpdateJobListFromSQAsync. Replacing either list carries the
 * IsStored or IsSelected flags over by Id. StoreJobsAsync fetches the selected jobs' XML and opens
 * a ProjektmanagerPage to save them, and FileSaved then marks those jobs as stored.
 */
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelmeRixTypesCSharp.Devices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Linq;
using System.Xml.Serialization;
using TorroVik.JobManager.Helper;
using TorroVik.JobManager.Model;
using TorroVik.JobManager.ViewModel;
using TorroVik.Projektmanager;
using TorroVik.Projektmanager.Helper;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.JobUpload;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.JobManager
{

    public class SQJobListModel : TelmeRixBasedModel
    {
      
        /// <summary>
        /// Last sort applied, starting as ByIdDown; FilterView reapplies it so a filtered view
        /// keeps its order.
        /// </summary>
        private Helper.ENUM_Sort sortType = Helper.ENUM_Sort.ByIdDown;

        #region FIELDS

        /// <summary>
        /// Every job received from the machine except those with D equal to "1"; the IsStored flags
        /// are kept on these jobs.
        /// </summary>
        private ObservableCollection<Job> _mainJobList = new ObservableCollection<Job>();
        /// <summary>
        /// The subset shown on the page. In the shown code it is built only from the jobs of
        /// _mainJobList, so it holds the same Job instances and a flag set here is seen there too.
        /// </summary>
        private ObservableCollection<Job> _viewJobList = new ObservableCollection<Job>();

        #endregion

        #region PROPERTIES



        public ObservableCollection<Job> MainJobList
        {
            get { return _mainJobList; }
            // For each job flagged stored in the old list, finds the job with the same Id in the
            // new list and sets IsStored, because Job objects from a fresh load start unflagged.
            // Single throws when the Id is missing or appears twice, and that job is skipped.
            // Example: Id 7 is stored, a reload brings Id 7 again, and it stays marked.
            set
            {

                //Own serial object is needet because
                //"==" operator compares the refernce not the attributes
                
                foreach(Job x_Job in MainJobList.Where(x => x.IsStored))
                {
                    try
                    {
                        value.Where(x => x.Id == x_Job.Id).Single().IsStored = true;
                    }
                    catch (Exception) {
                        //do nothing
                    }
                }

                _mainJobList = value;
                // The view is reset to the whole new list in the order received; filter and sort
                // come back only on the next FilterView or Sort call.
                ViewJobList = new ObservableCollection<Job>(_mainJobList);
            }
        }

        public ObservableCollection<Job> ViewJobList
        {
            get { return _viewJobList; }
            // Carries IsSelected over by Id, as MainJobList does for IsStored, then recounts from
            // the new list. Selected jobs that are not in the new list are no longer counted, and
            // StoreJobsAsync does not fetch them.
            set
            {
                foreach(Job x_Job in ViewJobList.Where( x => x.IsSelected ))
                {
                    try
                    {
                        value.Where(x => x.Id == x_Job.Id).Single().IsSelected = true;
                    }
                    catch (Exception)
                    {
                        //do nothing
                    }
                }
                _viewJobList = value;
                CounterSelected = ViewJobList.Where(x => x.IsSelected ).Count();
                
                FirePropertyChanged(nameof(ViewJobList));
            }
        }


        /// <summary>
        /// Shown until OnConnectionStateChangedAsync sets the status text.
        /// </summary>
        private string _footerText = AppResources.JobManager_status_noSQconnection;

        /// <summary>
        /// Key under which StoreConnection saves, and LoadMachineConnectionAsync reads, the
        /// connection JSON in Application.Current.Properties.
        /// </summary>
        public string LastMachineConnectionPropertiesKey => "TorroVik.DefaultMachineConnection";

        public ICommand SortCommand { get; set; }
        public ICommand DeSelectAllCommand { get; set; }
        public ICommand StoreCommand { get; set; }
        public ICommand JumpCommand { get; set; }

        #endregion

        #region CTOR
        public SQJobListModel(INavigation navigation) : base()
        {

            // Kept so StoreJobsAsync can push ProjektmanagerPage.
            Navigation = navigation;
            
            SortCommand = new Command(() => SortVisible());
            DeSelectAllCommand = new Command(() => SelectAll(false));
            // Command takes an Action, so this lambda runs as async void and nothing awaits
            // StoreJobsAsync.
            StoreCommand = new Command(async () => await StoreJobsAsync());
            JumpCommand = new Command(() => JumpToJob());

            
        }
        #endregion

        private void JumpToJob()
        {
            // Broadcasts with this model as sender; subscribers to "JobManagerJumpToJob" carry out
            // the jump.
            MessagingCenter.Send<Object>(this, "JobManagerJumpToJob");
        }

        /// <summary>
        /// Sets the flag on every job in the view, then sets the counter to the view size or to
        /// zero to match.
        /// </summary>
        private void SelectAll(bool isSelected)
        {
            foreach (Job j in _viewJobList)
                j.IsSelected = isSelected;


            if (isSelected)
            {
                CounterSelected = _viewJobList.Count;
            }
            else
            {
                CounterSelected = 0;
            }
        }
        
        private async Task StoreJobsAsync()
        {
            // Needs between 1 and 10 selected jobs; any other count only shows the selection info
            // popup.
            if (CounterSelected > 0 && CounterSelected <= 10)
            {
                // Reset on each run; FileSaved reads it later to mark these Ids as stored.
                lastStoredIDs = new List<uint>();

                List<string> serializedSQJobViewModels = new List<string>();

                foreach (var j in _viewJobList)
                {
                    if (j.IsSelected)
                    {
                        // Fetches the job from the machine by Id, with R parsed as an int;
                        // int.Parse throws on non-numeric text.
                        byte[] read = await MCU.requestJobAsync(j.Id, int.Parse(j.R));
                        // The bytes are decoded with the platform default encoding.
                        string job = System.Text.Encoding.Default.GetString(read);


                        XElement xmlDocument = XElement.Parse(job);
                        // Single needs exactly one job element under the root and throws
                        // otherwise.
                        IEnumerable<XElement> childList = xmlDocument.Elements("job").Single().Elements("name");
                        // Jobs whose XML has no name element are skipped, and their Ids are not
                        // recorded.
                        if (childList.Any())
                        {
                            serializedSQJobViewModels.Add(JsonConvert.SerializeObject(new SQJobViewModel(job)));
                            lastStoredIDs.Add(j.Id);
                        }
                    }
                }

                if (serializedSQJobViewModels.Count > 0)
                {
                    // Fewer kept than selected means some were skipped. For example, 3 selected
                    // with 2 named gives 2 != 3, so the info popup comes before the page.
                    if (serializedSQJobViewModels.Count != _viewJobList.Where(x => x.IsSelected).Count())
                    {
                        // Runs on the UI thread, and the page is pushed only after the awaited
                        // popup call returns.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information,
                                AppResources.InfoSaveDeletedJobs2, AppResources.Ok);

                            var projektmanagerPage = new ProjektmanagerPage(Enum_DataType.jobxml,
                                serializedSQJobViewModels);
                            // FileSaved marks the jobs in lastStoredIDs once the page reports a
                            // saved file.
                            projektmanagerPage.fileSaved += FileSaved;
                            await Navigation.PushAsync(projektmanagerPage, animated: false);
                        });
                    }
                    else
                    {
                        var projektmanagerPage = new ProjektmanagerPage(Enum_DataType.jobxml,
                            serializedSQJobViewModels);
                        projektmanagerPage.fileSaved += FileSaved;
                        await Navigation.PushAsync(projektmanagerPage, animated: false);
                    }
                }
                else
                {
                    // No job was kept, so only the popup is shown and no page opens.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information,
                            AppResources.InfoSaveDeletedJobs2, AppResources.Ok);
                    });
                }

            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information,
                        AppResources.ProjektSend2SqInfoSelection, AppResources.Ok);
                });
            }
        }

        /// <summary>
        /// Toggles one job's selection. The counter is recounted, because the check box bound to
        /// IsSelected may report the same change again.
        /// </summary>
        public Command TapCommand => new Command(param =>
        {
            
            // Parameters that are not a Job are ignored.
            var job = param as Job;
            if (job != null)
            {
                job.IsSelected = !job.IsSelected;

                CounterSelected = _viewJobList.Count(x => x.IsSelected);
            }
        });

        /// <summary>
        /// Number of selected jobs in the view; StoreJobsAsync checks it against the range 1 to 10.
        /// </summary>
        public int CounterSelected
        {
            get { return _counterSelected; }
            set
            {
                _counterSelected = value;
                
            }
        }



        #region EVENT HANDLERS

        /// <summary>
        /// Marks each Id from the last store run as stored in MainJobList, announces
        /// "JobManagerJobStored" and clears the selection in the view.
        /// </summary>
        private void FileSaved(object sender, EventArgs e)
        {
            foreach(uint id in lastStoredIDs)
            {
                MainJobList.Where(x => x.Id == id).Single().IsStored = true;
            }

            MessagingCenter.Send(this, "JobManagerJobStored");
            SelectAll(false);
        }

        #endregion

        #region PROPERTIES
        /// <summary>
        /// Supplies the mobile device certificate string, the same one passed to the permission
        /// query.
        /// </summary>
        protected override string Certificate =>
            Torvavel.MCUConnect.TelmeRixSupport.MobileDeviceCertificate.Certificate.CertificateString;

        public string FooterText
        {
            get => _footerText;
            private set
            {
                // Notifies only when the text actually changes.
                if (_footerText != value)
                {
                    _footerText = value;
                    FirePropertyChanged(nameof(FooterText));
                }
            }
        }

        #endregion PROPERTIES

        #region METHODS
        protected override async Task OnConnectionStateChangedAsync()
        {

            await base.OnConnectionStateChangedAsync();
            // The footer is recomputed on every state change, whether connected or not.
            FooterText = await StatusBarTextAsync(MachineConnection, IsConnected, MachineName);

            if (IsConnected)
            {
                // Without job read/write permission nothing is saved or loaded;
                // UserHasJobRWPermissionAsync has already shown its popup.
                if (await UserHasJobRWPermissionAsync())
                {


                    // The connection is saved only after the permission check passes.
                    await StoreConnection();

                    //Javas use xamarin forms -> the following listener will run on a new thread
                    await Task.Run(async () =>
                    {
                        // When CheckPlatfomVersion(2, 2, 0) is true, the list follows job-change
                        // stamps through JobListObserver. Otherwise it is loaded once on the main
                        // thread, and this method sets up no later updates.
                        if (MachineConnection.CheckPlatfomVersion(2, 2, 0) == true)
                        {
                            // The subscription is kept in mcuJobListSubscriber.
                            mcuJobListSubscriber =
                                MCU.notify_jobchangestamp().Subscribe(new JobListObserver(this));
                        }
                        else
                        {
                            await Device.InvokeOnMainThreadAsync(async () =>
                            {
                                await UpdateJobListFromSQAsync();
                            });
                        }
                    });
                }
            }
        }


        /// <summary>
        /// Restores the last saved machine. It auto-connects only if the machine's family supports
        /// MigJobType1. Any failure, including a missing torvavelnumber node, clears
        /// MachineConnection.
        /// </summary>
        public async Task LoadMachineConnectionAsync()
        {

            if (LastMachineConnectionPropertiesKey != null
                && Application.Current.Properties.ContainsKey(LastMachineConnectionPropertiesKey) &&
                Application.Current.Properties[LastMachineConnectionPropertiesKey] is string)
            {
                try
                {
                    string savedMachineConnString = (string)Application.Current.Properties[LastMachineConnectionPropertiesKey];

                    JToken jToken = JToken.Parse(savedMachineConnString);

                    // A connection built from the saved JSON is asked for its device version
                    // first; MachineConnection is assigned only when the family check passes.
                    var xmlDoc = await MachineConnection
                        .GetConnection(jToken)
                        .RefreshDeviceVersionAsync(CancellationToken.None, withDevicetype:false);

                    var node = xmlDoc.SelectSingleNode("device/device/torvavelnumber");

                    if (MachineJobtypes.LoadFromResource().GetFamily(node.InnerText).MigJobType1)
                    {
                        ShouldAutoconnect = true;
                        MachineConnection = MachineConnection.GetConnection(jToken);
                    }


                }
                catch (Exception)
                {
                    MachineConnection = null;
                }



            }
        }

        async Task StoreConnection()
        {
          
            if (LastMachineConnectionPropertiesKey != null)
            {

               // Saved as JSON so LoadMachineConnectionAsync can rebuild it with JToken.Parse and
               // GetConnection.
               var jsonStr = MachineConnection.ToJson().ToString();

               Application.Current.Properties[LastMachineConnectionPropertiesKey] = jsonStr;

                // Application properties stay in memory until SavePropertiesAsync writes them out.
                await Application.Current.SavePropertiesAsync();
            }
        }

        async Task<bool> UserHasJobRWPermissionAsync()
        {
            try
            {
               var reult = await ProzessTelmerixCommand
                    <
                    GetMyPermissionsResult
                    >(
                    MachineConnection,
                    Torvavel.MCUConnect.TelmeRixSupport.MobileDeviceCertificate.Certificate.CertificateString,
                    CancellationToken.None,
                    async (mcu) =>
                    {
                        // Status null or 0 returns the result; status 1 waits 250 ms and tries
                        // again, up to 3 tries; any other status throws. Example: 1, 1, 0 returns
                        // on the third try, while 1, 1, 1 throws.
                        int retrys = 3;
                        while (retrys > 0)
                        {

                            var result = await mcu.getMyPermissionsAsync();

                            var parsedResult = new GetMyPermissionsResult(result);

                            if (!parsedResult.Status.HasValue || parsedResult.Status == 0)
                            {
                                return parsedResult;
                            }

                            if(parsedResult.Status == 1)
                            {
                                await Task.Delay(250);
                                retrys--;
                            }
                            else
                            {
                                throw new ApplicationException($"getMyPermissions returned \"{parsedResult.Status}\"");
                            }

                        }

                        throw new ApplicationException($"getMyPermissions returned tree times \"1\"");

                    });


                // Permission 203 must be GRANTED; any other value shows the not-permitted popup
                // and returns false.
                if(reult.GetPermissionValue(203) != GetMyPermissionsResult.PermissionValue.GRANTED)
                {
                    //show massage and return false
                    await PopupHelper.OpenInfoAlertDialogAsync(MachineConnection.Name, AppResources.JobUpload_ActionNotPermitted, AppResources.JobUpload_AlertDisplayButton);

                    return false;
                }
            }
            catch (Exception)
            {
                // Any failure, including the throws inside the query, shows a connection-error
                // popup and returns false.
                await PopupHelper.OpenInfoAlertDialogAsync(MachineConnection.Name, AppResources.JobUpload_ConnectionError, AppResources.JobUpload_AlertDisplayButton);
                return false;
            }

            return true;
        }


        #region FILTER&SORT

        internal void FilterView(string keyword)
        {
            // Matches a case-insensitive substring by lowering both sides, so keyword "ab" keeps
            // "Cabin". It filters from the full list, so a new keyword can bring back jobs that an
            // earlier keyword hid.
            ViewJobList = new ObservableCollection<Job>(_mainJobList.Where(x => x.Name.ToLower().Contains(keyword.ToLower())));
            // Reapplies the stored sort, because the filtered list is in MainJobList order.
            Sort(sortType);
            FirePropertyChanged(nameof(ViewJobList));
        }

        


        /// <summary>
        /// Bound refresh indicator; UpdateJobListFromSQAsync clears it after each load.
        /// </summary>
        private bool _isRefreshing;
        //refreshing view
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                FirePropertyChanged(nameof(IsRefreshing));
            }
        }
        private bool _isSortVisible = false;

        public bool IsSortVisible
        {
            get => _isSortVisible;
            set
            {
                _isSortVisible = value;
                FirePropertyChanged(nameof(IsSortVisible));
            }
        }

        private bool _isSearchVisible = false;

        public bool IsSearchVisible
        {
            get => _isSearchVisible;
            set
            {
                _isSearchVisible = value;
                FirePropertyChanged(nameof(IsSearchVisible));
            }
        }

        public bool IsTextVisible
        {
            get => _isTextVisible;
            set
            {
                _isTextVisible = value;
                FirePropertyChanged(nameof(IsTextVisible));
            }
        }

        /// <summary>
        /// Each of the three panel methods leaves exactly one of IsSortVisible, IsSearchVisible and
        /// IsTextVisible true.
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

        async Task UpdateJobListFromSQAsync()
        {
            string s = await MCU.requestJobList_AsTextAsync();
            // The root name joblist is given explicitly and matches the XmlRoot on JobList.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(JobList), new XmlRootAttribute("joblist"));
            using (StringReader reader = new StringReader(s))
            {
                // Assigning MainJobList carries over the IsStored flags and resets ViewJobList to
                // the new list.
                var result = (JobList)xmlSerializer.Deserialize(reader);

                // Jobs with "1" are not supportetd -> Please do not display them.
                MainJobList = new ObservableCollection<Job>(result.Jobs.Where( x => (x.D != "1" )));
            }

            //Initial: Disable Refresh Coiunter
            IsRefreshing = false;
        }


        //Sortiermethode aufrufen 

        public void Sort(Helper.ENUM_Sort sortType)
        {
            // Each case replaces ViewJobList, so its setter keeps the selection and recounts it.
            switch (sortType)
            {
                case Helper.ENUM_Sort.ByNameUp:
                    ViewJobList = SortJobList.AlphabeticSort(true, ViewJobList);
                    break;
                case Helper.ENUM_Sort.ByNameDown:
                    ViewJobList = SortJobList.AlphabeticSort(false, ViewJobList);
                    break; ;
                case Helper.ENUM_Sort.ByIdUp:
                    ViewJobList = SortJobList.NrSort(true, ViewJobList);
                    break;

                case Helper.ENUM_Sort.ByIdDown:
                    ViewJobList = SortJobList.NrSort(isDateDown: false, ViewJobList);

                    break;

            }

            // Stored after sorting so FilterView can reapply it.
            this.sortType = sortType;
        }



        #endregion FILTER&SORT


        private int _counterSelected;
        /// <summary>
        /// The info text panel is the one visible at start.
        /// </summary>
        private bool _isTextVisible = true;

        /// <summary>
        /// Receives job-change stamps and moves the work to the UI thread. The stamp value is
        /// unused, so every notification triggers a full reload.
        /// </summary>
        class JobListObserver : IObserver<float>
        {
            private readonly SQJobListModel parent;

            public JobListObserver(SQJobListModel parent)
            {
                this.parent = parent;
            }

            /// <summary>
            /// When the stream ends or fails, the model disconnects.
            /// </summary>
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

            public void OnNext(float jobchangestamp)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await parent.UpdateJobListFromSQAsync();
                });
            }
        }


        #endregion METHODS

        #region UNSYNCHRONIZED

        /// <summary>
        /// Holds the job-change subscription created in OnConnectionStateChangedAsync.
        /// </summary>
        private IDisposable mcuJobListSubscriber;
        INavigation Navigation;


        /// <summary>
        /// Ids kept by the last StoreJobsAsync run; null until the first run.
        /// </summary>
        private List<uint> lastStoredIDs;


        #endregion
    }
}
