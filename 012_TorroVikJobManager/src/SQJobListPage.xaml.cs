/*
 * Drives a job list page: the code-behind wires tap gestures to sorting, search and info actions
 * and passes the resulting state to SQJobListModel, which holds the list, filter, selection count
 * and machine connection. On first appearance it loads a stored machine connection, and if none
 * results it pushes a machine-selection page. A chosen machine is accepted only after its version
 * info loads, its platform version passes a check, and it is paired and of a suitable job family.
 * The machineSelectFlag field coordinates the selection page's Closed and MachineSelected handlers
 * so that IsRefreshing is not cleared after a successful connect. A MessagingCenter message opens
 * a jump-to-job dialog that scrolls the list.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.UI;
using TorroVik.JobManager.Model;
using TorroVik.Projektmanager;
using TorroVik.Utils;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.PairDevice;
using TorroVik.Utils.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik.JobManager
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SQJobListPage : ContentPage
    {
        #region Felder
        internal SQJobListModel model;
        /// <summary>
        /// Set false on the first OnAppearing so the connection load and machine prompt run once,
        /// not each time the page reappears after a pushed page is popped.
        /// </summary>
        bool firstAppearing = true;
        /// <summary>
        /// Set by MachineSelected before a connect attempt, and cleared either by Closed or by a
        /// failed attempt.
        /// </summary>
        bool machineSelectFlag = false;   // Prevent IsRefreshing overwrite through callback page.close  
        #endregion

        public SQJobListPage()
        {
            InitializeComponent();

            // The model is both the binding context and the code-behind's handle for sorting,
            // filtering and connection state; it receives this page's Navigation.
            BindingContext = model = new SQJobListModel(Navigation);

            JobsListView.ItemTapped += (sender, e) =>
            {
                ((ListView)sender).SelectedItem = null; // de-select the row
            };

            InfoText.Text = AppResources.SQJobListPageInfoText;

            Tab_CancelSearch.Tapped += (d, e) =>
            {
                CancelSearch();
            };

            Tab_CancelSort.Tapped += (d, e) =>
            {
                model.InfoTextVisible();
            };


            // Each sort tab routes through Sort, which recolours all four tabs before highlighting
            // the one matching the chosen sort type.
            Tab_Frame_AZ_Down.Tapped += (d, e) =>
            {
                Sort(Helper.ENUM_Sort.ByNameUp);
            };
            Tab_Frame_AZ_Up.Tapped += (d, e) =>
            {
                Sort(Helper.ENUM_Sort.ByNameDown);
            };


            Tab_Frame_123_Down.Tapped += (d, e) =>
            {
                Sort(Helper.ENUM_Sort.ByIdDown);
            };
            Tab_Frame_123_Up.Tapped += (d, e) =>
            {
                Sort(Helper.ENUM_Sort.ByIdUp);
            };

            tap_info.Tapped += (d, e) =>
            {
                Navigation.PushAsync(new HTML_Page(AppResources.Information, AppResources.JobManagerInfoHTML_Link, null), false);
            };

            // Lets other code trigger the jump dialog through MessagingCenter without a reference
            // to this page; only this page's model is heard, not that of a job manager opened before.
            MessagingCenter.Subscribe<object>(this, "JobManagerJumpToJob", (sender) =>
            {
                Jump();
            }, model);
        }

        void Sort(Helper.ENUM_Sort sortType)
        {
            // Resetting every tab to grey first leaves only one tab highlighted; the switch then
            // colours one frame and swaps in its coloured icon, and any unlisted sort type leaves
            // all tabs grey.
            SetAllTabsGrey();

            Color color = (Color)Application.Current.Resources["ButtonBlue"];

            switch (sortType)
            {
                case Helper.ENUM_Sort.ByNameUp:
                    Frame_AZ_Down.BackgroundColor = color;
                    Image_AZ_Down.Source = "resource://TorroVik.Utils.Images.icon_az_down.svg?assembly=TorroVik.Utils";
                    break;
                case Helper.ENUM_Sort.ByNameDown:
                    Frame_AZ_Up.BackgroundColor = color;
                    Image_AZ_Up.Source = "resource://TorroVik.Utils.Images.icon_az_up.svg?assembly=TorroVik.Utils";
                    break;
                case Helper.ENUM_Sort.ByIdDown:
                    Frame_123_Down.BackgroundColor = color;
                    Image_123_Down.Source = "resource://TorroVik.Utils.Images.icon_123_down.svg?assembly=TorroVik.Utils";
                    break;
                case Helper.ENUM_Sort.ByIdUp:
                    Frame_123_Up.BackgroundColor = color;
                    Image_123_Up.Source = "resource://TorroVik.Utils.Images.icon_123_up.svg?assembly=TorroVik.Utils";
                    break;
            }

            // The model is reordered after the visuals, so the view order that Jump searches
            // follows the last sort tab tapped.
            model.Sort(sortType);
        }

        void SetAllTabsGrey()
        {
            Color color = (Color)Application.Current.Resources["ButtonGrey"];

            Frame_AZ_Down.BackgroundColor = color;
            Image_AZ_Down.Source = "resource://TorroVik.Utils.Images.icon_az_down_grey.svg?assembly=TorroVik.Utils";


            Frame_AZ_Up.BackgroundColor = color;
            Image_AZ_Up.Source = "resource://TorroVik.Utils.Images.icon_az_up_grey.svg?assembly=TorroVik.Utils";


            Frame_123_Down.BackgroundColor = color;
            Image_123_Down.Source = "resource://TorroVik.Utils.Images.icon_123_down_grey.svg?assembly=TorroVik.Utils";


            Frame_123_Up.BackgroundColor = color;
            Image_123_Up.Source = "resource://TorroVik.Utils.Images.icon_123_up_grey.svg?assembly=TorroVik.Utils";
        }

        void CancelSearch()
        {
            model.InfoTextVisible();
            Search.Text = "";
        }
        #region MachineHandling

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (firstAppearing)
            {
                firstAppearing = false;

                // Deferred to the main thread so the awaited load and any push of the selection
                // page run after OnAppearing has returned.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await model.LoadMachineConnectionAsync();

                    // A null connection after loading means no usable stored machine, so the user
                    // is asked to pick one.
                    if (model.MachineConnection == null)
                    {
                        SelectMachine();
                    }
                });
            }
        }

        void SelectMachine()
        {
            // IsRefreshing stays true while the selection page is open; Closed clears it unless a
            // successful selection has set machineSelectFlag.
            model.IsRefreshing = true;

            var controlTemplate = Application.Current.Resources["SubWindowTemplate"] as ControlTemplate;

            var machineSelect = new MachineSelect(controlTemplate, MachineServices.All);
            machineSelect.Closed += (sender, e) =>
            {
                // Closing the page, whether after a selection or by backing out, re-enables the
                // autoconnect that Handle_MachineSelect_Clicked switched off.
                model.ShouldAutoconnect = true;
                if (!machineSelectFlag) model.IsRefreshing = false;  // Prevent overwrite
                machineSelectFlag = false;
            };
            machineSelect.MachineSelected += async (sender, e) =>
            {
                // Prevent re-connect-to-machine when machineSelect has already been closed
                await machineSelect.CancelCurrentUpdateAsync();

                // Prevent overwrite machineSelect.Closed -> model.IsRefreshing  !!!
                machineSelectFlag = true;
                machineSelect.ShowActivityIndicator = true;

                // On success this page pops the selection page itself; on failure the flag is
                // cleared so that a later close of the still-open selection page resets
                // IsRefreshing.
                if (await LoadNewMachineAsync(e.Connection, machineSelect))
                    await Navigation.PopAsync();
                else
                    machineSelectFlag = false;

                machineSelect.ShowActivityIndicator = false;
            };

            Navigation.PushAsync(machineSelect);
        }

        async Task<bool> LoadNewMachineAsync(MachineConnection newConnection, MachineSelect machineSelect)
        {
            // Checks run in order, and each failure shows its own alert and falls through to
            // return false: version info must load, CheckPlatfomVersion(2, 1, 0) must pass, and
            // the machine must be paired or become paired through PairDevicePage.
            var versionXml = await newConnection.RefreshDeviceVersionAsync(CancellationToken.None, false);
            if (versionXml != null)
            {
                if (newConnection.CheckPlatfomVersion(2, 1, 0) == true)
                {
                    if ((await newConnection.RefreshIsPairedAsync(CancellationToken.None)) == true)
                    {
                        // The torvavelnumber from the version XML selects a job-type family from
                        // the bundled resource; an unknown family or one without MigJobType1 is
                        // refused with the InfoJobTypes alert.
                        XmlNode torvavelnumber = versionXml.SelectSingleNode("device/device/torvavelnumber");
                        var machineJobType = Utils.JobUpload.MachineJobtypes.LoadFromResource().GetFamily(torvavelnumber.InnerText);
                        if (machineJobType != null && machineJobType.MigJobType1)
                        {
                            model.MachineConnection = newConnection;
                            return true;
                        }
                        else
                        {
                            await DisplayAlert(AppResources.Information, AppResources.InfoJobTypes, AppResources.Ok);
                        }

                    }
                    else
                    {
                        // An unpaired machine gets a pairing flow tied to the selection page, and
                        // if pairing succeeds the connection is taken.
                        if (await PairDevicePage.PairAndWaitAsync(newConnection, machineSelect))
                        {
                            model.MachineConnection = newConnection;
                            return true;
                        }
                    }
                }
                else
                {
                    await DisplayAlert(AppResources.JobManager, AppResources.JobManagerSoftwareVersionTooLow, AppResources.Ok);
                }
            }
            else
            {
                await DisplayAlert(AppResources.JobManager, AppResources.JobManagerUnableToLoadVersionInfo, AppResources.Ok);
            }

            // True is returned only on the two paths that assigned model.MachineConnection.
            return false;
        }

        #endregion

        private void Handle_MachineSelect_Clicked(object s, EventArgs e)
        {
            // Autoconnect is switched off before disconnecting and stays off until the selection
            // page closes.
            model.ShouldAutoconnect = false;
            model.Disconnect();
            SelectMachine();
        }

        void Jump()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The dialog is given 0 and 1000 as its numeric bounds; a null or empty result
                // leaves the list where it is.
                string res = await PopupHelper.OpenCancellableNumericInputAlertDialog(
                    AppResources.TitelJumpToJobNr, AppResources.Ok, AppResources.Cancel,
                    0, 1000.0f,
                    ""
                    );

                if (!string.IsNullOrEmpty(res))
                {
                    int jobNr = int.Parse(res);
                    // Takes the first job in current view order whose Id is at or above the entry,
                    // so with ascending ids 3, 7, 12 an entry of 8 scrolls 12 to the top, while 20
                    // matches nothing and the last job is scrolled to the bottom instead.
                    var j = model.ViewJobList.FirstOrDefault(x => x.Id >= jobNr);
                    if (j != null)
                    {
                        this.JobsListView.ScrollTo(j, ScrollToPosition.Start, false);
                    }
                    else if (model.ViewJobList.Any())
                    {
                        // Ansonsten letzten Job auswählen
                        this.JobsListView.ScrollTo(model.ViewJobList.Last(), ScrollToPosition.End, false);
                    }
                }
            });
        }

        void Search_Activated(object sender, EventArgs e)
        {
            model.SearchVisible();

            Device.BeginInvokeOnMainThread(async () =>
            {
                // The one-millisecond delay yields once so the search bar revealed by
                // SearchVisible can be laid out before it takes focus.
                await Task.Delay(1);
                Search.Focus();
            });
        }

        void SearchBarChanged(object sender, EventArgs e)
        {
            string search = Search.Text;
            // A null text is treated as an empty search and brings the info text back; FilterView
            // still runs, with the empty string.
            if (search == null)
            {
                search = "";
                model.InfoTextVisible();
            }
            model.FilterView(search);
        }

        /// <summary>
        /// Counting over ViewJobList recomputes the total on every toggle, so rows not in the
        /// current view are not counted.
        /// </summary>
        void Handle_Toggled(object sender, ToggledEventArgs e)
        {
            // CounterSelected follows the number of checked rows, whatever caused the change.
            model.CounterSelected = model.ViewJobList.Count(x => x.IsSelected);
        }
    }
}
