/*
 * Builds a two-tab job manager with a file manager tab and a job list tab. On first open it seeds
 * the file manager with a demo job from an embedded XML resource, clears the first-open flag and
 * shows the job list. Opening a job file pushes a job page with synergic lines loaded in the
 * background. A stored-job message refreshes the file manager, and detaching the page disconnects
 * the job list.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

using Newtonsoft.Json;

using TorroVik.Projektmanager;
using TorroVik.Utils;
using TorroVik.Utils.Resources;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TorroVik.Projektmanager.Helper;
using TorroVik.JobManager.ViewModel;

namespace TorroVik.JobManager
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobManagerMainPage : TabbedPage
    {
        SynergicLineHelper synergicLineHelper;

        public JobManagerMainPage()
        {
            InitializeComponent();

            Utils.Firebase.FirebaseAnalytics.LogStartJobManager();

            if (Device.RuntimePlatform == Device.iOS)
                SelectedTabColor = (Color)Application.Current.Resources["TorvavelRed"];

            // The key must already exist in the application properties, and its value is compared
            // as lowercase text.
            bool firstTime = Application.Current.Properties["FirstJobManagerOpen"].ToString().ToLower() == "true";

            ProjektmanagerPage projektmanagerPage;

            if (firstTime)
            {
                var assembly = typeof(JobManagerMainPage).Assembly;
                string Contents;

                using (var resStream = assembly.GetManifestResourceStream("TorroVik.JobManager.Files.DemoJob.xml"))
                using (var sr = new StreamReader(resStream))
                {
                    Contents = sr.ReadToEnd();
                }

                // The demo XML is wrapped in a job view model and passed as JSON, whereas later
                // opens pass an empty string.
                projektmanagerPage = new ProjektmanagerPage(AppResources.JobManager_tab_sm, Enum_DataType.jobxml, AppResources.InfoFileverwaltungÖffnen_Job, false, true, true, firstTime, JsonConvert.SerializeObject(new SQJobViewModel(Contents)));
            }
            else
            {
                projektmanagerPage = new ProjektmanagerPage(AppResources.JobManager_tab_sm, Enum_DataType.jobxml, AppResources.InfoFileverwaltungÖffnen_Job, false, true, true, firstTime, "");
            }

            projektmanagerPage.openFileWithoutClosePage += OpenJobAsync;

            Children.Add(projektmanagerPage);
            Children.Add(new SQJobListPage());

            synergicLineHelper = new SynergicLineHelper();

            // Not awaited, so the constructor returns before the synergic files are read.
            Task.Run(async () => await synergicLineHelper.ReadFullLocalSynergicFilesAsync());

            if (firstTime)
            {
                Application.Current.Properties["FirstJobManagerOpen"] = "false";
                Application.Current.SavePropertiesAsync();

                // Index 1 is the job list because of the order of the Add calls above.
                CurrentPage = Children[1];
            }

            // Index 0 is the file manager tab, whose local data is reloaded after a job is stored.
            MessagingCenter.Subscribe<SQJobListModel>(this, "JobManagerJobStored", (sender) =>
            {
                (Children[0] as ProjektmanagerPage)._localVM.ReadLocalAndRefresh(true, false, "");
            });
        }

        private async void OpenJobAsync(object sender, OpenFileEventArgs e)
        {
            // Only job XML files open a job page, and other types are ignored.
            if (e != null && e.File.Type == Enum_DataType.jobxml)
            {
                await Navigation.PushAsync(new JobPage(synergicLineHelper.synergicLines, e.ProjektID, e.File.ID), false);
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // A null parent means the page was removed, so auto-connect is turned off and then the
            // job list disconnects.
            if (Parent == null)
            {
                (Children[1] as SQJobListPage).model.ShouldAutoconnect = false;
                (Children[1] as SQJobListPage).model.Disconnect();
            }
        }

    }
}
