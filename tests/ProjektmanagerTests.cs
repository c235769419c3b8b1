/*
 * Runs the project manager pages in the host, signed in through an IdentityServer and working
 * against a CloudApiServer. The tests cover project and job lists, offline changes with a later
 * sync and its conflict dialogs, sending jobs to a machine, Save as, and the import of old
 * solutions. InitializeAsync gives each test its own data folder, starts both servers and points
 * sign-in and cloud at them; DisposeAsync stops the host and then the servers. Open builds the
 * host, signs in by answering the login prompt, and only then calls the page factory and pushes
 * its page over Start. Rows reads the list rows from the screen text, and Api calls the cloud with
 * the signed-in account's token.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using CloudApiStandIn;
using IdentityStandIn;
using MachineStandIn;
using Microsoft.Rest;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroVik.Api.Client;
using TorroVik.Api.Client.Models;
using TorroVik.IAM;
using TorroVik.IAM.Constants;
using TorroVik.Projektmanager;
using TorroVik.Projektmanager.Helper;
using TorroVik.Projektmanager.Model;
using TorroVik.Utils.Resources;
using Torvavel.MCUConnect.TCP;
using Xamarin.Auth.Presenters;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests
{
    /// <summary>Projects and files (015) in the host, signed in against the sign-in and cloud stand-ins.</summary>
    [Collection("TorroVik.Host")]
    public class ProjektmanagerTests : IAsyncLifetime
    {
        const string User = "welder@torvavel.example";
        IdentityServer identity;
        CloudApiServer cloud;
        TorroVik.Host.Host host;

        public async Task InitializeAsync()
        {
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "ProjektmanagerTests-" + Guid.NewGuid()));
            // The sign-in server knows one user, with password "secret".
            identity = await IdentityServer.StartAsync(new IdentitySettings { Users = { [User] = "secret" } });
            IAM_Settings.Apply(identity.Url);
            // The cloud is given the sign-in server's userinfo URL, which it uses for the tokens
            // it receives.
            cloud = new CloudApiServer(userInfoUrl: identity.Url + "/oauth2/userinfo");
            // Points the app's cloud calls at this test's server.
            Environment.SetEnvironmentVariable("TORROVIK_CLOUD_URL", cloud.BaseUri.ToString());
        }

        public async Task DisposeAsync()
        {
            host?.Dispose();
            cloud.Dispose();
            await identity.DisposeAsync();
        }

        /// <summary>Starts the host with the app's resources and properties, signs in and shows page().</summary>
        string Open(Func<Page> page, string importDone = "true")
        {
            host = new TorroVik.Host.Host(() =>
            {
                var app = new Application { MainPage = new ContentPage() };
                var template = new ControlTemplate(typeof(ContentPresenter));
                // Colours, templates and styles that the pages look up in the application's
                // resources.
                app.Resources = new ResourceDictionary { { "PageBackground", Color.White }, { "ButtonGrey", Color.Gray }, { "ButtonBlue", Color.Blue },
                    { "SubWindowTemplate", template }, { "SubWindowTemplateTabs", template }, { "Button_Blue", new Style(typeof(Button)) }, { "Button_Borderless", new Style(typeof(Button)) } };
                app.Properties["LastAzureSync"] = JsonConvert.SerializeObject(DateTime.MinValue);
                // With "true", the page skips importing old solutions; only
                // OldSolutions_AreImportedOnce passes "false".
                app.Properties["importV2isDone"] = importDone;
                return app;
            });
            // Answers the login prompt with the test user, so nobody has to type.
            OAuthLoginPresenter.Prompt = a => Task.FromResult(new NetworkCredential(User, "secret"));
            // Reset first, so the loop below waits for this login and not for an earlier one.
            TorvavelIAM.IsUserLoggedIn = false;
            TorvavelIAM.Login();
            for (int i = 0; i < 50 && !TorvavelIAM.IsUserLoggedIn; i++)
            {
                host.Do("");
            }
            // The page is pushed over a navigation page titled Start, which is where Save as
            // returns to after its OK.
            var start = new NavigationPage(new ContentPage { Title = "Start" });
            host.App.MainPage = start;
            start.PushAsync(page());
            return host.Do("");
        }

        /// <summary>Lets the app work until the screen shows the text.</summary>
        void Until(string text)
        {
            for (int i = 0; i < 40 && !host.Screen.Contains(text); i++)
            {
                host.Do("");
            }
            Assert.Contains(text, host.Screen);
        }

        /// <summary>
        /// Task.Run runs the work on the thread pool, so its awaits do not need the host's loop
        /// while this thread blocks for the result.
        /// </summary>
        static T Run<T>(Func<Task<T>> work) => Task.Run(work).GetAwaiter().GetResult();

        /// <summary>
        /// Builds a new client for each call, with the access token of the account that is signed
        /// in.
        /// </summary>
        TorroVikAPI Api() => new TorroVikAPI(cloud.BaseUri, new TokenCredentials(Run(TorvavelIAM.getAccountAsync).Properties["access_token"]));

        /// <summary>
        /// Keeps the lines that contain "Row: " and cuts those five characters off after trimming,
        /// so "  Row: Hall B (0)" becomes "Hall B (0)". Rows are joined with "|", and no rows give
        /// "".
        /// </summary>
        static string Rows(string screen) => string.Join("|", screen.Split('\n').Where(l => l.Contains("Row: ")).Select(l => l.Trim().Substring(5)));

        [Fact]
        public void ProjectList_AddSortSearch_SyncsRenamesAndDeletes()
        {
            ProjektmanagerPage page = null;
            Open(() => page = new ProjektmanagerPage());
            // Each MenuItemAdd is followed by the new project's name, typed as the answer to the
            // prompt.
            host.Do("tap MenuItemAdd");
            host.Do("Hall A");
            host.Do("tap MenuItemAdd");
            host.Do("Hall B");
            host.Do("tap Sort");
            // After this sort Hall B comes first; the number in brackets is the project's file
            // count.
            Assert.StartsWith("Hall B (0)", Rows(host.Do("tap Frame_AZ_Up")));
            host.Do("tap MenuItemSearch");
            Assert.StartsWith("Hall B (0)", Rows(host.Do("type Search b")));
            Assert.Equal(2, Rows(host.Do("type Search")).Split('|').Length);
            // RefreshCommand starts the sync, and one loop step is enough to upload both projects.
            page._localVM.RefreshCommand.Execute(null);
            host.Do("");
            Assert.Equal(new[] { "Hall A", "Hall B" }, Run(() => Api().GetProjectsAsync()).Select(p => p.Name).OrderBy(n => n));

            // Renamed offline while the cloud renames it too: the next sync asks which one stays.
            TorvavelIAM.IsOnline = false;
            // Select all selects every row, and tapping Hall B then takes it out of the selection.
            // Only Hall A is renamed to Hall C, and the cloud renames the same project to Hall D.
            host.Do("tap Select all");
            host.Do("tap Hall B");
            host.Do("tap Rename");
            Assert.Contains("Hall C", Rows(host.Do("Hall C")));
            ProjectDto online = Run(() => Api().GetProjectsAsync()).Single(p => p.Name == "Hall A");
            Run(() => Api().SaveProjectWithHttpMessagesAsync(online.Id.Value, new ProjectCreateOrUpdateDto("Hall D")));
            TorvavelIAM.IsOnline = true;
            page._localVM.RefreshCommand.Execute(null);
            // The screen text marks a dialog with "??"; answering Online keeps the cloud's name,
            // Hall D.
            Assert.Contains("?? Conflict", host.Do(""));
            Assert.Contains("Hall D", Rows(host.Do("Online")));

            host.Do("tap Select all");
            host.Do("tap Delete");
            // Deleting every project empties the list, and after the OK the cloud has none left.
            Assert.Equal("", Rows(host.Do("OK")));
            Assert.Empty(Run(() => Api().GetProjectsAsync()));
        }

        /// <summary>
        /// A job file in the JSON shape RW_File stores: StorageName and JobXml, with the name
        /// inside the XML too.
        /// </summary>
        static string Job(string name) => JsonConvert.SerializeObject(new { StorageName = name, JobXml = "<jobs><job><name>" + name + "</name></job></jobs>" });

        /// <summary>A project with the jobs names, stored as the program stores them.</summary>
        static ProjectModel StoreProject(string project, params string[] jobs)
        {
            var model = new ProjectModel(project);
            Run(async () =>
            {
                await RW_File.WriteProjectsLocalAsync(new List<ProjectModel> { model });
                foreach (string job in jobs)
                {
                    await RW_File.WriteNewFileAsync(job, Enum_DataType.jobxml, Job(job), model.ID.ToString());
                }
                return 0;
            });
            return model;
        }

        [Fact]
        public void FileList_SortSearchRenameOpen_DeletedFileLeavesCountAndCloud()
        {
            ProjektmanagerPage page = null;
            ProjectModel project = null;
            Open(() => { project = StoreProject("Hall A", "Job 1", "Job 2"); return page = new ProjektmanagerPage(); });
            host.Do("tap Hall A");
            host.Do("tap Sort");
            // After this sort Job 2 comes first, and the search for "1" lists Job 1 first.
            Assert.StartsWith("Job 2", Rows(host.Do("tap Frame_AZ_Up")));
            host.Do("tap MenuItemSearch");
            Assert.StartsWith("Job 1", Rows(host.Do("type Search 1")));
            host.Do("type Search");
            host.Do("tap Select all");
            // Job 2 is taken out of the selection, so Rename acts on Job 1 and gives it the long
            // name.
            host.Do("tap Job 2");
            host.Do("tap Rename");
            Assert.StartsWith("Root pass with a name much too ", Rows(host.Do("Root pass with a name much too long")));
            OpenFileEventArgs opened = null;
            // Tapping a row outside selection mode raises this event with the file and its
            // project's ID.
            page.openFileWithoutClosePage += (s, e) => opened = e;
            host.Do("tap Job 2");
            Assert.Equal(("Job 2", project.ID), (opened.File.Name, opened.ProjektID));

            // Deleted while offline: gone from the list and the count; the next sync deletes it online.
            TorvavelIAM.IsOnline = false;
            host.Do("tap Select all");
            // Again Job 2 is left out, so the renamed Job 1 is deleted and Job 2 stays; the
            // project's count drops to 1.
            host.Do("tap Job 2");
            host.Do("tap Delete");
            Assert.StartsWith("Job 2", Rows(host.Do("OK")));
            host.Do("back");
            page._localVM.RefreshCommand.Execute(null);
            Assert.StartsWith("Hall A (1)", Rows(host.Do("")));
            TorvavelIAM.IsOnline = true;
            page._localVM.RefreshCommand.Execute(null);
            host.Do("");
            // After the online sync, one blob is left under the project, and it holds Job 2.
            Assert.Contains("Job 2", Assert.Single(Run(() => Api().GetChildBlobsAsync("projects", project.ID.ToString(), "jobxml"))).Content);
        }

        [Fact]
        public void Rename_WithTheSelectionHiddenBySearch_OnlyInforms()
        {
            Open(() => { StoreProject("Hall A", "Job 1", "Job 2"); return new ProjektmanagerPage(); });
            host.Do("tap Hall A");
            // Only Job 1 is selected, and the search for "2" then hides it, so Rename only shows
            // the information message.
            host.Do("tap Select all");
            host.Do("tap Job 2");
            host.Do("tap MenuItemSearch");
            host.Do("type Search 2");
            Assert.Contains(AppResources.ProjektRenameInformation, host.Do("tap Rename"));
            host.Do("OK");
            host.Do("back");
            host.Do("tap MenuItemAdd");
            host.Do("Hall B");
            host.Do("tap Select all");
            host.Do("tap Hall B");
            host.Do("tap MenuItemSearch");
            // The same holds for projects: only Hall A is selected, and "l B" leaves only Hall B
            // visible.
            host.Do("type Search l B");
            Assert.Contains(AppResources.ProjektRenameInformation, host.Do("tap Rename"));
        }

        [Fact]
        public void Files_DeletedOnline_LeaveThePhone_DeletedOfflineAndChangedOnline_LocalDeletesOnline()
        {
            ProjektmanagerPage page = null;
            ProjectModel project = null;
            Open(() => { project = StoreProject("Hall A", "Job 1", "Job 2"); return page = new ProjektmanagerPage(); });
            // The first sync uploads both jobs, so each of them has a blob online.
            page._localVM.RefreshCommand.Execute(null);
            host.Do("");
            var online = Run(() => Api().GetChildBlobsAsync("projects", project.ID.ToString(), "jobxml"));
            Assert.Equal(2, online.Count);

            // Job 1 is deleted online; Job 2 is deleted on the phone while it changes online.
            TorvavelIAM.IsOnline = false;
            host.Do("tap Hall A");
            host.Do("tap Select all");
            // Job 1 is left out of the selection, so Job 2 is the one deleted on the phone.
            host.Do("tap Job 1");
            host.Do("tap Delete");
            host.Do("OK");
            host.Do("back");
            // The blobs are told apart by the job name inside their content.
            BlobDto job1 = online.Single(b => b.Content.Contains("Job 1")), job2 = online.Single(b => b.Content.Contains("Job 2"));
            Run(async () => { await Api().DeleteChildBlobAsync("jobxml", job1.Id, "projects", project.ID.ToString()); return 0; });
            Run(() => Api().SaveChildBlobAsync("projects", project.ID.ToString(), "jobxml", job2.Id, new ContentModel(Job("Job 2b"))));
            TorvavelIAM.IsOnline = true;
            page._localVM.RefreshCommand.Execute(null);
            Assert.Contains("?? Conflict", host.Do(""));
            // Answering Local keeps the phone's deletion of Job 2 and deletes it online as well.
            // Job 1, deleted online, also leaves the phone, so both sides and the list end up
            // empty.
            host.Do("Local");
            Assert.Empty(Run(() => Api().GetChildBlobsAsync("projects", project.ID.ToString(), "jobxml")));
            Assert.Empty(Run(() => RW_File.ReadLocalFilesAsync(project.ID.ToString(), Enum_DataType.jobxml)));
            Assert.Equal("", Rows(host.Do("tap Hall A")));
        }

        [Fact]
        public void Projects_DeletedOfflineAndRenamedOnline_TheChosenSideStays()
        {
            ProjektmanagerPage page = null;
            Open(() => page = new ProjektmanagerPage());
            host.Do("tap MenuItemAdd");
            host.Do("Hall A");
            host.Do("tap MenuItemAdd");
            host.Do("Hall B");
            page._localVM.RefreshCommand.Execute(null);
            host.Do("");
            TorvavelIAM.IsOnline = false;
            host.Do("tap Select all");
            host.Do("tap Delete");
            Assert.Equal("", Rows(host.Do("OK")));
            foreach (ProjectDto online in Run(() => Api().GetProjectsAsync()))
            {
                // Every project still in the cloud gets " renamed" added to its name while the
                // phone has deleted them all.
                Run(() => Api().SaveProjectWithHttpMessagesAsync(online.Id.Value, new ProjectCreateOrUpdateDto(online.Name + " renamed")));
            }
            // The cloud lists them in upload order, so Hall A's conflict comes first.
            TorvavelIAM.IsOnline = true;
            page._localVM.RefreshCommand.Execute(null);
            Assert.Contains("?? Conflict", host.Do(""));
            // The first conflict, Hall A, is answered Local, so it stays deleted. The second, Hall
            // B, is answered Online, so its renamed version comes back.
            Assert.Contains("?? Conflict", host.Do("Local"));
            Assert.StartsWith("Hall B renamed", Rows(host.Do("Online")));
            Assert.Equal(new[] { "Hall B renamed" }, Run(() => Api().GetProjectsAsync()).Select(p => p.Name));
        }

        [Fact]
        public void SendSelectedJobs_ReachTheMachine()
        {
            Guid me = Guid.NewGuid();
            string certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>"
                + Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)) + "</kcc></keys></version></signeddata></certificate>";
            var machine = new MachineSettings { Address = "127.0.0.15", HttpPort = 0, Certificate = certificate, MobileUser = me,
                Users = { new UserSetting { Uuid = me, Name = "Anna", Role = Guid.NewGuid(), Permissions = { [203] = "GRANTED" } } } };
            // The app's certificate file has to match the certificate the machine was given.
            File.WriteAllText(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "MobileDeviceCertificate.xml"), certificate);
            // The using declaration stops the server when the test ends, after the finally block
            // has run.
            using var standIn = new MachineStandIn.MachineStandIn(machine);
            Run(async () => { await standIn.StartAsync(); return 0; });
            TCPSearchHint.Current.LoadJSON(new JObject());
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, standIn.HttpUrl);
            try
            {
                // Projects and jobs are stored before the page is built.
                Open(() => { StoreProject("Hall A", "Root pass", "Cap"); return new ProjektmanagerPage("Jobs", Enum_DataType.jobxml, "", false, true, true); });
                host.Do("tap Hall A");
                host.Do("tap Select all");
                host.Do("tap Send");
                // Send opens the machine picker, and Cell 1 is this server, found through the
                // hint.
                Until("Cell 1");
                host.Do("tap Cell 1");
                // Waits until the page shows Hall A again, by which time the sending has finished.
                Until("== Hall A");
                Assert.Equal(new[] { "Cap", "Root pass" }, machine.Jobs.Select(j => j.Name).OrderBy(n => n));
            }
            finally
            {
                // Only the environment hint is cleared here; the stored hint list is left as it
                // is.
                Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
            }
        }

        [Fact]
        public void SaveAs_NamesAndStoresJobsInChosenProject()
        {
            ProjectModel project = null;
            ProjektmanagerPage page = null;
            bool saved = false;
            Open(() =>
            {
                project = StoreProject("Hall A");
                // The page gets two job files to save and fires fileSaved once they are stored.
                page = new ProjektmanagerPage(Enum_DataType.jobxml, new List<string> { Job("Job 1"), Job("Job 2") });
                page.fileSaved += (s, e) => saved = true;
                return page;
            });
            host.Do("tap Hall A");
            // Types the new name for Job 1 into its field, so the files are saved as Root pass and
            // Job 2.
            host.Do("type \"Job 1\" Root pass");
            Assert.Contains("?? Save: Saved.", host.Do("tap B_Save"));
            // After the OK, the screen is back on the Start page.
            Assert.Contains("== Start", host.Do("OK"));
            Assert.True(saved);
            Assert.Equal(new[] { "Job 2", "Root pass" }, Run(() => RW_File.ReadLocalFilesAsync(project.ID.ToString(), Enum_DataType.jobxml)).Select(f => f.Name));
        }

        [Fact]
        public void OldSolutions_AreImportedOnce()
        {
            Open(() =>
            {
                Run(async () =>
                {
                    foreach (var (folder, name) in new[] { ("MigMagFolder", "Old MIG"), ("WigFolder", "Old TIG") })
                    {
                        // Creates the two old solution folders, each with one file.
                        var dir = await PCLStorage.FileSystem.Current.LocalStorage.CreateFolderAsync(folder, PCLStorage.CreationCollisionOption.OpenIfExists);
                        await (await dir.CreateFileAsync(name, PCLStorage.CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync(JsonConvert.SerializeObject(new { StorageName = name }));
                    }
                    return 0;
                });
                return new ProjektmanagerPage();
            }, importDone: "false");
            Assert.DoesNotContain("Exception", host.Screen);
            string[] rows = Rows(host.Screen).Split('|');
            // Each old folder becomes an imported project holding one file.
            Assert.StartsWith("MIG/MAG (imported) (1)", rows[0]);
            Assert.StartsWith("TIG (imported) (1)", rows[1]);
            // The import sets the flag to "true" and removes the old folders, so it does not run
            // again.
            Assert.Equal("true", host.App.Properties["importV2isDone"]);
            Assert.Equal(PCLStorage.ExistenceCheckResult.NotFound, Run(() => PCLStorage.FileSystem.Current.LocalStorage.CheckExistsAsync("WigFolder")));
        }
    }
}
