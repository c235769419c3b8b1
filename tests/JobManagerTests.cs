/*
 * Drives the app's job manager from start to finish inside a host. The app signs in against a
 * local IdentityServer, uses a CloudApiServer and reaches a MachineStandIn through the TCP search
 * hint environment variable. Each test calls Open to accept the disclaimer, sign in and reach the
 * machine choice, then taps through pages and reads the screen text; Until and empty host commands
 * let asynchronous work catch up. Job values are checked on screen, in the job XML the app stored
 * in a project (read back through RW_File), or in the machine's own settings after a send. The
 * certificate goes both to the machine and, as MobileDeviceCertificate.xml, into the app's data
 * folder.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using CloudApiStandIn;
using IdentityStandIn;
using MachineStandIn;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torvavel.MCUConnect.TCP;
using TorroVik.Host;
using TorroVik.IAM;
using TorroVik.IAM.Constants;
using TorroVik.JobManager;
using TorroVik.Projektmanager.Helper;
using TorroVik.Projektmanager.Model;
using Xamarin.Auth.Presenters;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests
{
    /// <summary>The job manager (012) in the host, signed in against the sign-in stand-in, with a machine stand-in.</summary>
    [Collection("TorroVik.Host")]
    public class JobManagerTests : IAsyncLifetime
    {
        const string User = "welder@torvavel.example";
        /// <summary>
        /// One mobile user id for the whole run; the machine lists it both as MobileUser and as its
        /// user Anna.
        /// </summary>
        static readonly Guid Me = Guid.NewGuid();
        /// <summary>
        /// Holds 32 random bytes written as hex, made once per run and given to both the machine
        /// and the app's certificate file.
        /// </summary>
        static readonly string Certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>"
            + Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)) + "</kcc></keys></version></signeddata></certificate>";

        // Each test's machine has an address of its own: a job list of an earlier test's app keeps reconnecting to its machine.
        static int machines;

        // A machine on 127.0.12.x with three jobs the app can take and one it can't; the app's user may read and write jobs (203).
        readonly MachineSettings machine = new MachineSettings
        {
            Address = "127.0.12." + Interlocked.Increment(ref machines), HttpPort = 0, Certificate = Certificate, MobileUser = Me,
            Users = { new UserSetting { Uuid = Me, Name = "Anna", Role = Guid.NewGuid(), Permissions = { [203] = "GRANTED" } } },
            Jobs = { Job(3, "Root pass"), Job(5, "Cap"), Job(9, "Fill"), new JobSetting { Uid = 7, Name = "Old", Unsupported = true } },
        };

        IdentityServer identity;
        CloudApiServer cloud;
        MachineStandIn.MachineStandIn standIn;
        Host.Host host;
        /// <summary>
        /// Kept so DisposeAsync can remove this page's MessagingCenter subscription.
        /// </summary>
        JobManagerMainPage jobManager;

        /// <summary>
        /// Every job built here carries the same values; only its uid and name differ.
        /// </summary>
        static JobSetting Job(uint uid, string name) => new JobSetting
        {
            Uid = uid, Name = name, Reference = "1234", Values = { [102] = 8.5f, [103] = 0, [105] = 1E+34f, [110] = 6E+34f, [236] = 1 },
        };

        public async Task InitializeAsync()
        {
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "JobManagerTests-" + Guid.NewGuid()));
            HostPlatform.Init();
            // The identity server must be running first, because the cloud server's userinfo URL
            // is built from identity.Url.
            identity = await IdentityServer.StartAsync(new IdentitySettings { Users = { [User] = "secret" } });
            IAM_Settings.Apply(identity.Url);
            cloud = new CloudApiServer(userInfoUrl: identity.Url + "/oauth2/userinfo");
            Environment.SetEnvironmentVariable("TORROVIK_CLOUD_URL", cloud.BaseUri.ToString());
            File.WriteAllText(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "MobileDeviceCertificate.xml"), Certificate);
            standIn = new MachineStandIn.MachineStandIn(machine);
            await standIn.StartAsync();
            // Loads an empty JSON object into the shared hint set before the environment variable
            // names this test's machine.
            TCPSearchHint.Current.LoadJSON(new JObject());
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, standIn.HttpUrl);
        }

        public async Task DisposeAsync()
        {
            // The app ends with the test; its job manager no longer hears what a later test's app stores.
            if (jobManager != null) MessagingCenter.Unsubscribe<SQJobListModel>(jobManager, "JobManagerJobStored");
            // The host is disposed before the machine and the servers it talks to.
            host?.Dispose();
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
            standIn.Dispose();
            cloud.Dispose();
            await identity.DisposeAsync();
        }

        /// <summary>
        /// Starts the app as a new user does: accepts the disclaimer, signs in, taps the job manager tile and
        /// the first-time info; the job manager then offers the machines.
        /// </summary>
        string Open(Action prepare = null)
        {
            // The flag is static and may still be true from an earlier test; the wait loop below
            // needs it to become true again.
            TorvavelIAM.IsUserLoggedIn = false;
            host = new Host.Host(() => AppHead.CreateApp(null, null));
            host.Do("tap OK");
            OAuthLoginPresenter.Prompt = a => Task.FromResult(new NetworkCredential(User, "secret"));
            host.Do("tap Login");
            for (int i = 0; i < 50 && !TorvavelIAM.IsUserLoggedIn; i++)
            {
                host.Do("");
            }
            // prepare runs after sign-in and before the job manager opens, so a test can seed
            // projects or settings that the job manager then reads.
            prepare?.Invoke();
            host.Do("tap tapJobManager");
            // This OK closes the first-time info; afterwards the FirstJobManagerOpen property is
            // "false".
            host.Do("tap OK");
            // Single fails the test if the job manager page is missing from the page tree or
            // appears twice.
            jobManager = Pages(host.App.MainPage).OfType<JobManagerMainPage>().Single();
            return Until("Cell 1");
        }

        /// <summary>Leaves the machine choice and opens the job file in the project.</summary>
        string OpenJob(string project, string job)
        {
            host.Do("back");
            host.Do("tap Projects");
            host.Do("tap " + project);
            host.Do("tap " + job);
            return Until("[vd]");
        }

        /// <summary>Lets the app work until the screen shows the text.</summary>
        string Until(string text)
        {
            // At most 40 empty commands. If the text never appears, the Assert after the loop
            // fails and reports the last screen.
            for (int i = 0; i < 40 && !host.Screen.Contains(text); i++)
            {
                host.Do("");
            }
            Assert.Contains(text, host.Screen);
            return host.Screen;
        }

        /// <summary>
        /// Runs the work on the thread pool and blocks for its result, so its awaits do not queue
        /// onto the host's loop on this thread.
        /// </summary>
        static T Run<T>(Func<Task<T>> work) => Task.Run(work).GetAwaiter().GetResult();

        /// <summary>
        /// Flattens the page tree recursively: the page itself, then a flyout's Detail, every page
        /// on a navigation stack, or every tab; any other page contributes only itself.
        /// </summary>
        static IEnumerable<Page> Pages(Page page) => new[] { page }.Concat(page is FlyoutPage f ? Pages(f.Detail)
            : page is NavigationPage n ? n.Navigation.NavigationStack.SelectMany(Pages) : page is TabbedPage t ? t.Children.SelectMany(Pages) : new Page[0]);

        SQJobListPage JobList => Pages(host.App.MainPage).OfType<SQJobListPage>().Single();

        /// <summary>
        /// Keeps the lines containing "Row: ", trims them, cuts the first five characters and joins
        /// the rest with "|". For example, "  Row: 3 Root pass [ ]" becomes "3 Root pass [ ]", and
        /// a screen with no rows gives "".
        /// </summary>
        static string Rows(string screen) => string.Join("|", screen.Split('\n').Where(l => l.Contains("Row: ")).Select(l => l.Trim().Substring(5)));

        /// <summary>Picks the stand-in; the machine's jobs show.</summary>
        void ChooseMachine()
        {
            host.Do("tap Cell 1");
            Until("Root pass");
        }

        /// <summary>Taps the check box in the job's row, as its renderer does.</summary>
        void Check(string job)
        {
            // Finds the cell whose Job has this Name among the list's templated items, then raises
            // the click on the one CheckBox in its row's StackLayouts.
            var cell = (ViewCell)JobList.FindByName<ListView>("JobsListView").TemplatedItems.First(c => ((TorroVik.JobManager.Model.Job)c.BindingContext).Name == job);
            ((Grid)cell.View).Children.OfType<StackLayout>().SelectMany(s => s.Children).OfType<TorroVik.Utils.CustomViews.CheckBox>().Single().SendClicked();
        }

        /// <summary>The values of the job stored in the project, as the job XML holds them.</summary>
        static Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Tags.Tag<float>> StoredValues(string project) => Run(async () =>
        {
            // Takes the single named project and its single jobxml file, unwraps the JSON to its
            // JobXml string and parses that. Single fails the test if either one is missing or
            // repeated.
            var projects = await RW_File.ReadLocalProjectsAsync();
            var file = (await RW_File.ReadLocalFilesAsync(projects.Single(p => p.Name == project).ID.ToString(), Enum_DataType.jobxml)).Single();
            return Torvavel.Tpsi.Jobs.Xml.parseJob(JsonConvert.DeserializeObject<TorroVik.JobManager.ViewModel.SQJobViewModel>(file.Content).JobXml).Value.values;
        });

        /// <summary>
        /// Gives the value of one tag; the tag must appear exactly once in the stored job.
        /// </summary>
        static float Stored(string project, int tag) => StoredValues(project).Single(t => t.Number == tag).Value;

        [Fact]
        public void FirstOpen_ShowsTheMachineChoiceThenTheDemoProject()
        {
            Open();
            Assert.Equal("false", host.App.Properties["FirstJobManagerOpen"]);
            host.Do("back");
            Assert.StartsWith("Demo job (1)", Rows(host.Do("tap Projects")));
            // The demo project holds one job, PMC Steel, whose tag 102 is 8.5.
            Assert.Equal(8.5f, Stored("Demo job", 102));
        }

        [Fact]
        public void MachineJobList_LoadsWithPermission203AndFollowsTheMachine()
        {
            // The running machine uses this same settings object, so the permission can be set to
            // DENIED here and back to GRANTED below without a restart.
            machine.Users[0].Permissions[203] = "DENIED";
            Open();
            host.Do("tap Cell 1");
            Assert.Contains("not permitted", Until("?? Cell 1"));
            // After Ok on the refusal alert, the job list has no rows.
            Assert.Equal("", Rows(host.Do("Ok")));

            machine.Users[0].Permissions[203] = "GRANTED";
            host.Do("tap MachineSelect");
            Until("Cell 1");
            ChooseMachine();
            // Job 7, marked Unsupported, is left out; the other three show in uid order with
            // unchecked boxes.
            Assert.Equal("3 Root pass [ ]|5 Cap [ ]|9 Fill [ ]", Rows(host.Screen));
            // With the default platform version, a job stored on the machine while it is connected
            // appears without further taps.
            standIn.StoreJob(11, "Weave");
            Until("11 Weave");
        }

        [Fact]
        public void MachineJobList_SearchSortAndJump()
        {
            // A machine before platform 2.2.0 has its list read once, when the app connects.
            machine.PlatformVersion = "2.1.0";
            Open();
            ChooseMachine();
            host.Do("tap MenuItemSearch");
            // The search ignores case, so "PASS" finds "Root pass". The bare "type Search" below
            // clears it.
            Assert.Equal("3 Root pass [ ]", Rows(host.Do("type Search PASS")));
            host.Do("type Search");
            host.Do("tap MenuItemSort");
            // Frame_AZ_Down sorts names A to Z and Frame_AZ_Up Z to A; Frame_123_Up sorts uids 9,
            // 5, 3 and Frame_123_Down 3, 5, 9.
            Assert.Equal("5 Cap [ ]|9 Fill [ ]|3 Root pass [ ]", Rows(host.Do("tap Frame_AZ_Down")));
            Assert.Equal("3 Root pass [ ]|9 Fill [ ]|5 Cap [ ]", Rows(host.Do("tap Frame_AZ_Up")));
            Assert.Equal("9 Fill [ ]|5 Cap [ ]|3 Root pass [ ]", Rows(host.Do("tap Frame_123_Up")));
            Assert.Equal("3 Root pass [ ]|5 Cap [ ]|9 Fill [ ]", Rows(host.Do("tap Frame_123_Down")));

            // The list scrolls to the first job from the number on, as its renderer would.
            object shown = null;
            ListView list = JobList.FindByName<ListView>("JobsListView");
            // With the platform enabled, ScrollTo raises ScrollToRequested here instead of holding
            // the request for a renderer.
            list.IsPlatformEnabled = true;
            list.ScrollToRequested += (sender, e) => shown = ((ITemplatedItemsListScrollToRequestedEventArgs)e).Item;
            host.Do("tap MenuItemJump");
            // No job has uid 4, so the jump lands on the next one up, 5 Cap.
            host.Do("4");
            Assert.Equal("Cap", ((TorroVik.JobManager.Model.Job)shown).Name);
        }

        [Fact]
        public void MachineJobList_JumpWithNoJobShown_KeepsTheList()
        {
            machine.PlatformVersion = "2.1.0";
            Open();
            ChooseMachine();
            host.Do("tap MenuItemSearch");
            Assert.Equal("", Rows(host.Do("type Search Weave")));
            host.Do("tap MenuItemJump");
            // With the search leaving no rows the jump finds no job; no exception shows, and
            // searching still works afterwards.
            Assert.DoesNotContain("Exception", host.Do("4"));
            Assert.Equal("3 Root pass [ ]", Rows(host.Do("type Search PASS")));
        }

        [Fact]
        public void SelectedMachineJobs_AreStoredIntoAProject()
        {
            machine.PlatformVersion = "2.1.0";
            Open();
            ChooseMachine();
            Check("Root pass");
            Check("Cap");
            host.Do("tap MenuItemStore");
            Assert.Contains("Entry: \"Cap\"", host.Do("tap Demo job"));
            host.Do("tap B_Save");
            host.Do("Ok");
            host.Do("tap Projects");
            // Demo job held one job, and storing the two checked ones raises its count to 3.
            Until("Demo job (3)");
        }

        [Fact]
        public void StoredJob_ShowsItsValuesWithUnits_ValueChangeMovesTheInterpolatedValues_UndoAndSave()
        {
            Open();
            string job = OpenJob("Demo job", "PMC Steel");
            // PMC Steel shows 8.5 m/min, 21.5 V and 165 A.
            Assert.Contains("[vd] Entry: \"8.5\"\n  Label: m/min", job);
            Assert.Contains("[spannung] Label: 21.5 V", job);
            Assert.Contains("[strom] Label: 165 A", job);
            // Raising vd to 10 moves the current to 180 A, and Undo brings back 165 A.
            Assert.Contains("[strom] Label: 180 A", host.Do("type vd 10"));
            Assert.Contains("[strom] Label: 165 A", host.Do("tap Undo"));
            host.Do("type vd 11");
            // Leaving the page saves the job, so 11 ends up stored under tag 102.
            host.Do("back");
            Assert.Equal(11f, Stored("Demo job", 102));
        }

        [Fact]
        public void ImperialEdit_ShowsImperialUnits_IsSavedInTheJobsUnitsWithTheTagsNotShown()
        {
            // Tag 900 has no field on the job page, so it shows whether values that are not shown
            // survive the save.
            const string xml = "<userjobs><job uid=\"3\"><name>Root pass</name><reference>1234</reference><type>1</type><values>"
                + "<value tag=\"102\">8.5</value><value tag=\"110\">6E+34</value><value tag=\"900\">7</value></values></job></userjobs>";
            Open(() => Run(async () =>
            {
                // Switches the display to imperial units; the stored values stay metric.
                host.App.Properties["SettingIsMetric"] = "false";
                var project = new ProjectModel("Hall A");
                await RW_File.WriteProjectsLocalAsync(new List<ProjectModel> { project });
                await RW_File.WriteNewFileAsync("Root pass", Enum_DataType.jobxml, JsonConvert.SerializeObject(new { JobXml = xml, StorageName = "Root pass" }), project.ID.ToString());
                return 0;
            }));
            string job = OpenJob("Hall A", "Root pass");
            // 8.5 m/min shows as 8.5 × 1000 / 25.4 = 334.645 ipm.
            Assert.Contains("[vd] Entry: \"334.645\"\n  Label: ipm", job);
            Assert.Contains("[spannung] Label: 21.5 V", job);
            Assert.Contains("[strom] Label: 165 A", job);
            host.Do("type vd 394");
            host.Do("back");
            // 394 ipm is stored as 394 × 25.4 / 1000 = 10.0076 m/min, which must equal 10.008f;
            // tag 900 keeps 7.
            Assert.Equal((10.008f, 7f), (Stored("Hall A", 102), Stored("Hall A", 900)));
        }

        [Fact]
        public void StoredJobWithoutWireFeedSpeed_Opens()
        {
            const string xml = "<userjobs><job uid=\"3\"><name>Root pass</name><reference>1234</reference><type>1</type><values>"
                + "<value tag=\"110\">6E+34</value></values></job></userjobs>";
            Open(() => Run(async () =>
            {
                var project = new ProjectModel("Hall A");
                await RW_File.WriteProjectsLocalAsync(new List<ProjectModel> { project });
                await RW_File.WriteNewFileAsync("Root pass", Enum_DataType.jobxml, JsonConvert.SerializeObject(new { JobXml = xml, StorageName = "Root pass" }), project.ID.ToString());
                return 0;
            }));
            host.Do("back");
            host.Do("tap Projects");
            host.Do("tap Hall A");
            host.Do("tap Root pass");
            string job = Until("[strom]");
            // With only tag 110 stored, the page opens without a vd field and without an error.
            Assert.DoesNotContain("[vd]", job);
            Assert.DoesNotContain("Exception", job);
        }

        [Fact]
        public void EditedJob_IsSentToTheMachine()
        {
            Open();
            OpenJob("Demo job", "PMC Steel");
            host.Do("type vd 10");
            // Choosing a machine from the open job sends the edited job to it.
            host.Do("tap MachineSelect");
            Until("Cell 1");
            host.Do("tap Cell 1");
            Until("[vd]");
            // PMC Steel arrives on the machine as uid 1, now holding the edited 10 under tag 102.
            Assert.Equal(10f, machine.Jobs.Single(j => j.Uid == 1).Values[102]);
        }
    }
}
