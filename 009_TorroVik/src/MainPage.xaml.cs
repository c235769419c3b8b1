/*
 * Serves as the app's start page. The constructor picks a UI culture the resources support, starts
 * an asynchronous check of the stored account, wires the feature tiles to their pages, opens any
 * mail-imported MigMag or Wig file, and keeps the login toolbar item in step with the IAM login
 * state through the global property-changed event. The job and project managers need a login: when
 * logged out they ask the user, start the login flow and attach a handler to the authenticator's
 * Completed event. That handler removes itself and retries the open. The cached synergic line
 * helper and the offline-popup flag are the only state kept between calls, and OnAppearing
 * refreshes data and the user token each time the page shows.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using TorroVik.Utils.Resources;

using Torvavel.MCUConnect;

using Xamarin.Forms;
using Xamarin.Auth;
using Xamarin.Essentials;

using TorroVik.Utils.AzureSqData;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Firebase;
using TorroVik.IAM;
using TorroVik.WigWizard;
using TorroVik.WigWizard.ViewModel;
using TorroVik.PartNumber;
using TorroVik.JobManager;
using TorroVik.DeviceOverview;
using TorroVik.MigMagWizard;
using TorroVik.MigMagWizard.Model;
using TorroVik.Projektmanager;
using TorroVik.Projektmanager.Helper;
using TorroVik.Utils;
using TorroVik.DependecyServices;
using TorroVik.Utils.CustomViews.HTML;

namespace TorroVik
{
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Bindable so the XAML can bind bottom padding to it; it stays 0 until OnSizeAllocated
        /// sets the iOS safe-area inset.
        /// </summary>
        public static readonly BindableProperty BottomMarginProperty =
            BindableProperty.Create("BottomMargin", typeof(double), typeof(MainPage), default(double));

        public double BottomMargin
        {
            get { return (double)GetValue(BottomMarginProperty); }
            // The setter is private, so only this page changes the margin.
            private set { SetValue(BottomMarginProperty, value); }
        }

        /// <summary>
        /// Created and filled the first time a job XML file is opened, then reused for every later
        /// job file.
        /// </summary>
        SynergicLineHelper synergicLineHelper;
        /// <summary>
        /// Set once the offline popup has been shown and cleared when the internet is reachable
        /// again, so the popup appears once per offline stretch.
        /// </summary>
        bool offlineModeWasVisible = false;

        public MainPage(string migmag, string wig)
        {
            //Set language
            var ci = System.Globalization.CultureInfo.CurrentUICulture;
            ResourceManager resourceManager = new ResourceManager(typeof(AppResources));
            // With tryParents false there is no automatic fallback to the parent culture, which is
            // why the neutral language is tried by hand below. For example, "de-AT" with no exact
            // set tries "de", and if that is missing too, the UI culture becomes "en".
            var resourceStream = resourceManager.GetResourceSet(ci, true, false);
            if (resourceStream == null)
            {
                // Splitting "pt-BR" gives "pt"; a tag without a hyphen is used whole.
                var iso = ci.IetfLanguageTag.Split('-')[0];//Get iso tag without country code
                resourceStream = resourceManager.GetResourceSet(new CultureInfo(iso, false), true, false);
                if (resourceStream == null)
                {
                    CultureInfo.CurrentUICulture = new CultureInfo("en", false);//fall back to englisch if no ietf language is defined
                }
            }
            else//use only (default) languages from resource file and not also english, except english -> english US
            {
                // A resource set exists for the exact culture; only "en-US" is replaced, by
                // neutral "en", and every other culture is kept as is.
                if (ci.IetfLanguageTag == "en-US")
                {
                    CultureInfo.CurrentUICulture = new CultureInfo("en", false);
                }
            }

            //Initialize if user is logged in
            Device.BeginInvokeOnMainThread(async () =>
            {
                // A null account counts as logged out; otherwise the user is logged in and gets
                // subscribed to the FCM topic.
                TorvavelIAM.IsUserLoggedIn = await TorvavelIAM.getAccountAsync() != null ? true : false;
                if(TorvavelIAM.IsUserLoggedIn) { await FCM_SubscribeToInternTestAsync(); }
            });

            // The tap recognizers below are defined in the XAML, so they exist only after
            // InitializeComponent has run.
            InitializeComponent();
            tapMigMagWizard.Tapped += OpenMigMag;
            tapWigWizard.Tapped += OpenWig;
            tapDeviceOverview.Tapped += async (s, e) => { await ShowDeviceOverviewAsync(); };
            tapPartNumber.Tapped += OpenPartNumber;
            tapJobManager.Tapped += OpenJobManager;
            tapProjektverwaltung.Tapped += OpenProjektverwaltung;

            //receive files
            if (!string.IsNullOrEmpty(migmag))
            {
                // If both arguments are set, only the MigMag data is imported.
                ShowMailDataMigMag(migmag);
            }
            else if(!string.IsNullOrEmpty(wig))
            {
                ShowMailDataWig(wig);
            }

            //Set Toolbaritems (login or logout) on startup
            HandleGlobalPropertyChanged(null, new PropertyChangedEventArgs("IsUserLoggedIn"));
            //Initialize the OnGlobalPropertyChanged handler
            TorvavelIAM.GlobalPropertyChanged += HandleGlobalPropertyChanged;
        }

        private async Task FCM_SubscribeToInternTestAsync()
        {
            var account = await TorvavelIAM.getAccountAsync();
            // Reads the username from the stored account; it is called only on paths where the
            // user is logged in.
            DependencyService.Get<IFCMTopicSub>().SubscribeDemoUserToInternTest(account.Username);
        }

        private void LoginFinished(object sender, AuthenticatorCompletedEventArgs a)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The handler removes itself, so it runs once per login attempt; a failed or
                // cancelled authentication logs the user out.
                AuthenticationState.Authenticator.Completed -= LoginFinished;//remove handler on function end
                if (a.IsAuthenticated == false) { await TorvavelIAM.LogoutAsync(); }
            });
        }


        /*Events*/
        private async void HandleGlobalPropertyChanged(object p, PropertyChangedEventArgs e)
        {
            // Index 0 is treated as the login toolbar item this handler adds. Logged in: the item
            // is removed. Logged out: the old item is removed before a new one is added, so
            // repeated events don't stack items.
            if (e.PropertyName == nameof(TorvavelIAM.IsUserLoggedIn))
            {
                if (TorvavelIAM.IsUserLoggedIn)
                {
                    if (ToolbarItems.Count > 0) { ToolbarItems.RemoveAt(0); }
                    await FCM_SubscribeToInternTestAsync();
                }
                else
                {
                    if (ToolbarItems.Count > 0) { ToolbarItems.RemoveAt(0); }
                    ToolbarItems.Add(new ToolbarItem { Text = AppResources.Login, Order = ToolbarItemOrder.Secondary, Priority = 0, Command = new Command(async () => { await LoginClickedAsync(); })});
                }
            }
        }

        /// <summary>
        /// Logs out if the user is logged in, otherwise starts the login flow.
        /// </summary>
        private async Task LoginClickedAsync()
        {
            if (TorvavelIAM.IsUserLoggedIn)
            {
                await TorvavelIAM.LogoutAsync();
            }
            else
            {
                // Only starts the flow; the result arrives later through the authenticator's
                // Completed event.
                TorvavelIAM.Login();
            }
        }

        /*Open app with file*/
        public void ShowMailDataWig(string wig)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                WigModel wigModel;
                // Bad JSON shows the exception message and returns without navigating.
                try { wigModel = Newtonsoft.Json.JsonConvert.DeserializeObject<WigModel>(wig); }
                catch (Exception ex) { await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Error, ex.Message, AppResources.Ok); return; }
                // Tags the model with the storage name "mailImport" before the wizard opens it.
                wigModel.StorageName = "mailImport";
                await Navigation.PushAsync(new WigWizardPage(wigModel), false);
            });
        }
        public void ShowMailDataMigMag(string mailData)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                TorroVik.MigMagWizard.Model.MigMagModel migMagModel;
                // The mail model is converted to a MigMag model asynchronously. Errors in
                // deserialization and conversion both end in the same error popup, including a
                // null result from deserializing the string "null".
                try { migMagModel = await Newtonsoft.Json.JsonConvert.DeserializeObject<TorroVik.MigMagWizard.Model.Mail.MailModel>(mailData).GetMigMagModelAsync(); }
                catch (Exception ex) { await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Error, ex.Message, AppResources.Ok); return; }
                migMagModel.StorageName = "mailImport";
                await Navigation.PushAsync(new WizardPage(migMagModel), false);
            });
        }

        private async Task ShowDeviceOverviewAsync()
        {
            // The device list pushes its pages through this page's Navigation.
            await DeviceList.ShowDeviceListAsync(Navigation);
        }
        private void OpenMigMag(object sender, EventArgs e)
        {
            // PushNewPage stops a second SqSelectPage being pushed on top of one already showing.
            PushNewPage(typeof(SqSelectPage), new SqSelectPage());
        }
        private void OpenWig(object sender, EventArgs e)
        {
            PushNewPage(typeof(WigSqSelectPage), new WigSqSelectPage());
        }

        private void OpenJobManager(object sender, EventArgs eventAr)
        {
            // The key must already exist in App.Current.Properties. The value is compared as
            // lower-case text, so both "True" and "true" show the info page first.
            if(App.Current.Properties["FirstJobManagerOpen"].ToString().ToLower() == "true")
            {
                HTML_PageWithOkButton html_Page = new HTML_PageWithOkButton($"{AppResources.JobManagerInfoHTML_Link}", true);
                // The modal info page is popped first, so the job manager is pushed onto the
                // normal navigation stack.
                html_Page.Ok += async (s, e) =>{await Navigation.PopModalAsync();OpenJobManagerPage();};
                Navigation.PushModalAsync(html_Page);
            }
            else
            {
                OpenJobManagerPage();
            }
        }

        private void OpenJobManagerPage()
        {
            // The job manager needs a logged-in user; otherwise the user is asked to log in.
            if (TorvavelIAM.IsUserLoggedIn)
            {
                PushNewPage(typeof(JobManagerMainPage), new JobManagerMainPage());
            }
            else
            {
                //let user know that the app is not logged in anymore and show login page
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // "Login" starts the flow and attaches a one-shot completion handler; "Cancel"
                    // does nothing.
                    if (await PopupHelper.OpenAskYesOrNoAlertDialogWithHtmlLabels(
                        AppResources.Login,
                        AppResources.ProjektLoginInfo + "<br><br>" + AppResources.AskAccount + "<br>" + AppResources.RegistrationLinkWithAltText + "<br>",
                        AppResources.Login,
                        AppResources.Cancel,
                        AppResources.RegistrationLink
                        ))
                    {
                        TorvavelIAM.Login();
                        AuthenticationState.Authenticator.Completed += LoginFinishedOpenJobManager;
                    }
                });
            }
        }
        private void LoginFinishedOpenJobManager(object sender, AuthenticatorCompletedEventArgs a)
        {
            AuthenticationState.Authenticator.Completed -= LoginFinishedOpenJobManager;//remove handler on function end
            // Retries only when authentication succeeded and the IAM state agrees; calling
            // OpenJobManagerPage again then pushes the page.
            if (a.IsAuthenticated && TorvavelIAM.IsUserLoggedIn) { OpenJobManagerPage(); }
        }

        private void LoginFinishedOpenProjekt(object sender, AuthenticatorCompletedEventArgs a)
        {
            AuthenticationState.Authenticator.Completed -= LoginFinishedOpenProjekt;//remove handler on function end
            // The authenticator args are passed on as the EventArgs of the tap handler.
            if (a.IsAuthenticated && TorvavelIAM.IsUserLoggedIn) { OpenProjektverwaltung(sender, a); }
        }

        /// <summary>
        /// Pushes the page only if the top of the stack is not already of that type. It returns
        /// true when it pushed, and every caller here ignores that result.
        /// </summary>
        private bool PushNewPage(Type type, Page page)
        {
            //only one new page allowed at the same time
            if (Navigation.NavigationStack.Count == 0 || Navigation.NavigationStack.Last().GetType() != type)
            {
                Navigation.PushAsync(page, false);
                return true;
            }
            return false;
        }

        private void OpenProjektverwaltung(object sender, EventArgs e)
        {
            if (TorvavelIAM.IsUserLoggedIn)
            {
                ProjektmanagerPage projektManagerPage = new ProjektmanagerPage();
                // Files chosen in the project manager are opened through OpenAppAsync while the
                // project page stays on the stack.
                projektManagerPage.openFileWithoutClosePage += OpenAppAsync;

                PushNewPage(typeof(ProjektmanagerPage), projektManagerPage);
            }
            else
            {
                //let user know that the app is not logged in anymore and show login page
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (await PopupHelper.OpenAskYesOrNoAlertDialogWithHtmlLabels(
                            AppResources.Login,
                            AppResources.ProjektLoginInfo + "<br><br>" + AppResources.AskAccount + "<br>" + AppResources.RegistrationLinkWithAltText + "<br>",
                            AppResources.Login,
                            AppResources.Cancel,
                            AppResources.RegistrationLink
                        ))
                    {
                        TorvavelIAM.Login();
                        AuthenticationState.Authenticator.Completed += LoginFinishedOpenProjekt;
                    }
                });
            }
        }

        private void OpenAppAsync(object sender, OpenFileEventArgs e)
        {
            if (e != null)
            {
                // Dispatches on the stored file type: MigMag and Wig content goes to its wizard,
                // job XML goes to JobPage, and any other type is ignored.
                switch (e.File.Type)
                {
                    case Enum_DataType.mig_mag:
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Navigation.PushAsync(new WizardPage(Newtonsoft.Json.JsonConvert.DeserializeObject<MigMagModel>(e.File.Content)), false);
                        });
                        break;
                    case Enum_DataType.wig:
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Navigation.PushAsync(new WigWizardPage(Newtonsoft.Json.JsonConvert.DeserializeObject<WigModel>(e.File.Content)), false);
                        });
                        break;
                    case Enum_DataType.jobxml:

                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            //fill list of synergic information
                            if (synergicLineHelper == null)
                            {
                                synergicLineHelper = new SynergicLineHelper();
                                await synergicLineHelper.ReadFullLocalSynergicFilesAsync();
                            }
                            // The project and file IDs are passed on so JobPage knows which stored
                            // file it edits.
                            await Navigation.PushAsync(new JobPage(synergicLineHelper.synergicLines, e.ProjektID, e.File.ID), false);
                        });
                        break;
                    default:
                        break;
                }
            }
        }

        private async void OpenPartNumber(object sender, EventArgs e)
        {
            // The same top-of-stack type check as PushNewPage, done inline so a Closed handler can
            // be attached.
            if (Navigation.NavigationStack.Count == 0 || Navigation.NavigationStack.Last().GetType() != typeof(PartNumberPage))
            {
                PartNumberPage partNumberPage = new PartNumberPage();
                partNumberPage.Closed += (partNumberPageClosedSender, partNumberPageClosedE) =>
                {
                    // The page is disposed when it raises Closed.
                    partNumberPage.Dispose();
                };
                await Navigation.PushAsync(partNumberPage, false);
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height); //must be called
            // https://docs.microsoft.com/de-de/xamarin/xamarin-forms/deploy-test/quirks/#ios-safe-area
            // Checks if the margin needs to be adjusted for safe area
            if (Device.RuntimePlatform == Device.iOS)
            {
                // Only iOS reads the safe-area inset; on other platforms BottomMargin stays at its
                // default of 0.
                var insets = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(On<Xamarin.Forms.PlatformConfiguration.iOS>());
                BottomMargin = insets.Bottom;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Requests SQ data in the background only when internet is available; the task is not
            // awaited, so the page appears without waiting.
            Task.Run(async () =>
            {
                if (Connectivity.NetworkAccess == NetworkAccess.Internet) { await SqData.RequestSqDataAsync(); }
            });

            //Fix "Microsoft info bar"
            if (Application.Current.MainPage is MasterDetailPage masterDetailPage) { masterDetailPage.IsGestureEnabled = true; }

            //Start_FirebaseAnalytics
            FirebaseAnalytics.LogStartScreen();

            //check internet connection, refresh token user details or show offline message
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Token and connectivity checks run only for logged-in users.
                if (TorvavelIAM.IsUserLoggedIn == true)
                {
                    if (Connectivity.NetworkAccess == NetworkAccess.Internet)//Own internet connection and connection to torvavel backend
                    {
                        TorvavelIAM.IsOnline = true;
                        offlineModeWasVisible = false;

                        // If the token is not valid, a new login starts; LoginFinished logs the
                        // user out if that login fails.
                        if (!await TorvavelIAM.isTokenValideAsync())//Refresh user token + get new user object
                        {
                            TorvavelIAM.Login();
                            AuthenticationState.Authenticator.Completed += LoginFinished;
                        }
                    }
                    else//No internet
                    {
                        TorvavelIAM.IsOnline = false;
                        
                        if (!offlineModeWasVisible)
                        {
                          // Shown only when the offline flag was still false, so a user who stays
                          // offline sees it once.
                          await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information, AppResources.Info_OfflineModus, AppResources.Ok);
                        }

                        offlineModeWasVisible = true;
                    }
                }
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Fix Android "Microsoft info bar" dispays if tap gestures are used
            if (Application.Current.MainPage is MasterDetailPage masterDetailPage) { masterDetailPage.IsGestureEnabled = Device.RuntimePlatform != Device.iOS; }
        }
    }
}
