/*
 * Shows a project's files from a FileViewModel and lets the user sort, search, open and
 * multi-select them, and optionally send selected jobs for upload. Both constructors create the
 * view model before calling Inital, which loads the XAML, binds it and wires the sort, search and
 * info taps; each constructor then adds its own tap handler. CounterSelected on the view model is
 * shared by the tap handler, the checkbox handler and Send: at zero a tap opens the file,
 * otherwise a tap toggles its selection. A file opened while this page stays on the stack is kept
 * in lastFileOpen so OnAppearing can refresh it when the user comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Windows.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using TorroVik.Projektmanager.ViewModel;
using TorroVik.Utils.Resources;
using TorroVik.Projektmanager.Model;
using TorroVik.Utils.CustomViews;
using TorroVik.Projektmanager.Helper;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.JobUpload;
using TorroVik.Utils.JobUpload.Model;

namespace TorroVik.Projektmanager
{
    // Declare that this is XAML that should be compiled at build tim
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FilePage : ContentPage
    {
        /// <summary>
        /// Binding context for the page, holding the file list, the selection counter and the sort
        /// and filter state; it must be assigned before Inital runs, because Inital binds to it.
        /// </summary>
        private FileViewModel _localVM;

        public Guid? ProjektID;
        public ICommand SendCommand { get; set; }
        /// <summary>
        /// Set only when a file is opened without popping this page, then read and cleared in
        /// OnAppearing.
        /// </summary>
        public FileModel lastFileOpen = null;
        /// <summary>
        /// Raised only by the second constructor's tap handler when withPageClose is true, right
        /// after this page is popped.
        /// </summary>
        public event EventHandler<OpenFileEventArgs> openFile;
        public event EventHandler<OpenFileEventArgs> openFileWithoutClosePage;

        /// <summary>
        /// Builds the view model from the project id alone and shows the general file-management
        /// info text; a tap here never pops the page.
        /// </summary>
        public FilePage(Guid? projectID, string name)
        {
            ProjektID = projectID;
            _localVM = new FileViewModel(projectID);

            #region Intitial
            // InitializeComponent runs inside Inital, so InfoText exists only after this call.
            Inital(projectID, name);
            InfoText.Text = AppResources.InfoFileverwaltung;
            #endregion

            #region Open File on tap
            //open File on tap
            lstView.ItemTapped += (sender, e) =>
            {
                var item = e.Item as FileModel;

                ((ListView)sender).SelectedItem = null;

                //open File if nothing is selected
                if (_localVM.CounterSelected == 0)
                {
                    lastFileOpen = item;

                    openFileWithoutClosePage(this, new OpenFileEventArgs(item, ProjektID));
                }
                //else select/deselect item
                else
                {
                    // The counter follows the flag: with two files selected, tapping one of them
                    // clears its flag and leaves the counter at 1; once it reaches 0, the next tap
                    // opens a file again.
                    item.IsSelected = !item.IsSelected;

                    if (item.IsSelected)
                    {
                        _localVM.CounterSelected++;
                    }
                    else
                    {
                        _localVM.CounterSelected--;
                    }
                }
            };
            #endregion
        }

        /// <summary>
        /// Filters the view model to typeToOpen and shows the caller's info text; withPageClose
        /// decides whether opening a file pops this page, and withJobSendMenu adds a toolbar item
        /// that sends the selection.
        /// </summary>
        public FilePage(Guid? projectID, string name, Enum_DataType typeToOpen, 
            string infoText, bool withPageClose = true, bool withJobSendMenu = false)
        {
            ProjektID = projectID;
            _localVM = new FileViewModel(projectID, typeToOpen);

            #region Intitial
            Inital(projectID, name);
            InfoText.Text = infoText;
            #endregion

            #region if withJobSendMenu = true -> initial SendMenu
            if (withJobSendMenu)
            {
                SendCommand = new Command(() =>
                {
                    Send();
                });

                // Primary toolbar item with priority 0 that runs Send through SendCommand.
                var _send = new ToolbarItem
                {
                    Text = AppResources.ProjektSendMultipleJobs2SQ,
                    Priority = 0,
                    Command = SendCommand,
                    Order = ToolbarItemOrder.Primary
                };

                ToolbarItems.Add(_send);
            }
            #endregion

            #region Open File on tap
            //open File on tap
            lstView.ItemTapped += (sender, e) =>
            {
                var item = e.Item as FileModel;

                ((ListView)sender).SelectedItem = null;

                //open File if nothing is selected
                if (_localVM.CounterSelected == 0)
                {
                    if (withPageClose)
                    {
                        // PopAsync is not awaited, so openFile is raised while the pop is still in
                        // progress.
                        Navigation.PopAsync();
                        openFile(this, new OpenFileEventArgs(item, ProjektID));
                    }
                    else
                    {
                        // Same path as the first constructor: the page stays open and remembers
                        // the file for OnAppearing.
                        lastFileOpen = item;
                        openFileWithoutClosePage(this, new OpenFileEventArgs(item, ProjektID));
                    }
                }
                //else select/deselect item
                else
                {
                    item.IsSelected = !item.IsSelected;

                    if (item.IsSelected)
                    {
                        _localVM.CounterSelected++;
                    }
                    else
                    {
                        _localVM.CounterSelected--;
                    }
                }
            };
            #endregion
        }

        /// <summary>
        /// Loads the XAML, gives the view model this page's Navigation so it can push pages itself,
        /// sets it as binding context, and titles the page with the given name.
        /// </summary>
        private void Inital(Guid? projectID, string name)
        {
            InitializeComponent();

            _localVM.Navigation = Navigation;
            BindingContext = _localVM;
            FileOverviewPage.Title = name;

            #region Events
            //Sort -> ascendig
            Tab_Frame_AZ_Down.Tapped += (a, e) =>
            {
                Sort(ENUM_Sort.ascendig);
            };

            //Sort -> deascendig
            Tab_Frame_AZ_Up.Tapped += (a, e) =>
            {
                Sort(ENUM_Sort.deascendig);
            };

            //Sort -> dateDown
            Tab_Frame_Date_Down.Tapped += (a, e) =>
            {
                Sort(ENUM_Sort.dateDown);
            };

            //Sort -> dateUp
            Tab_Frame_Date_Up.Tapped += (a, e) =>
            {
                Sort(ENUM_Sort.dateUp);
            };

            //cancel search
            Tab_CancelSearch.Tapped += (a, e) =>
            {
                CancelSearch();
            };

            //cancel sort
            Tab_CancelSort.Tapped += (a, e) =>
            {
                // Cancelling the sort only asks the view model to show the info text again; the
                // tab colours and the current order are left unchanged.
                _localVM.InfoTextVisible();
            };

            tap_info.Tapped += (a, e) =>
            {
                // Opens the information HTML page without an animation, as the second argument is
                // false.
                Navigation.PushAsync(
                    new HTML_Page(
                        AppResources.Information,
                        AppResources.ProjekteInfoHTML_Link
                        )
                    , false);
            };
            #endregion
        }

        /// <summary>
        /// Sends only when 1 to 10 files are selected; with 0 or more than 10 it shows an info
        /// dialog instead.
        /// </summary>
        private void Send()
        {
            if (_localVM.CounterSelected > 0 && _localVM.CounterSelected <= 10)
            {
                var _tmpcontentListe = new List<string>();

                //load backwards for right order
                for (int i = _localVM.localFilesView.Count - 1; i >= 0; i--)
                {
                    // Since the loop runs from the last item to the first, the list ends up in
                    // reverse view order: selected items at positions 1 and 4 give the list [4,
                    // 1].
                    if (_localVM.localFilesView[i].IsSelected)
                    {
                        //replace xml name element with real name
                        var _tempXXML = XElement.Parse(((JObject)JsonConvert.DeserializeObject(_localVM.localFilesView[i].Content))["JobXml"].Value<string>());
                        _tempXXML.Elements("job").Single().Elements("name").Single().Value = _localVM.localFilesView[i].Name;

                        _tmpcontentListe.Add(_tempXXML.ToString());
                    }
                }
                // The collected XML strings are uploaded as one multiple-XML model on the main
                // thread, with this page passed to the upload helper.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await JobUpload.Upload(new MigMultipleXmlUploadModel(_tmpcontentListe), this, true);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information, AppResources.ProjektSend2SqInfoSelection, AppResources.Ok);
                });
            }
        }

        /// <summary>
        /// Returns the page to its info-text state and empties the search entry.
        /// </summary>
        private void CancelSearch()
        {
            //show infoText
            _localVM.InfoTextVisible();

            //delete entry to cancel search
            Search.Text = "";
        }

        /// <summary>
        /// All four tabs are greyed first and then only the chosen one is turned blue, so one tab
        /// is highlighted at a time; an unknown value leaves all of them grey but is still passed
        /// to the view model's sort.
        /// </summary>
        private void Sort(ENUM_Sort sortType)
        {
            setAllTabsGrey();

            // ButtonBlue and ButtonGrey come from the application's resource dictionary and are
            // cast to Color.
            var _colorButtonBlue = (Color)Application.Current.Resources["ButtonBlue"];
            
            switch (sortType)
            {
                case ENUM_Sort.ascendig:
                    Frame_AZ_Down.BackgroundColor = _colorButtonBlue;
                    Image_AZ_Down.Source = "resource://TorroVik.Utils.Images.icon_az_down.svg?assembly=TorroVik.Utils";
                    break;
                case ENUM_Sort.deascendig:
                    Frame_AZ_Up.BackgroundColor = _colorButtonBlue;
                    Image_AZ_Up.Source = "resource://TorroVik.Utils.Images.icon_az_up.svg?assembly=TorroVik.Utils";
                    break;
                case ENUM_Sort.dateDown:
                    Frame_Date_Down.BackgroundColor = _colorButtonBlue;
                    Image_Date_Down.Source = "resource://TorroVik.Utils.Images.icon_date_down.svg?assembly=TorroVik.Utils";
                    break;
                case ENUM_Sort.dateUp:
                    Frame_Date_Up.BackgroundColor = _colorButtonBlue;
                    Image_Date_Up.Source = "resource://TorroVik.Utils.Images.icon_date_up.svg?assembly=TorroVik.Utils";
                    break;
                default:
                    break;
            }

            _localVM.Sort(sortType);
        }

        /// <summary>
        /// Resets every sort tab to the grey frame colour and the grey version of its icon, ready
        /// for Sort to highlight one.
        /// </summary>
        private void setAllTabsGrey()
        {
            //blear all grey
            var _colorButtonGrey = (Color)Application.Current.Resources["ButtonGrey"];

            Frame_AZ_Down.BackgroundColor = _colorButtonGrey;
            Image_AZ_Down.Source = "resource://TorroVik.Utils.Images.icon_az_down_grey.svg?assembly=TorroVik.Utils";

            Frame_AZ_Up.BackgroundColor = _colorButtonGrey;
            Image_AZ_Up.Source = "resource://TorroVik.Utils.Images.icon_az_up_grey.svg?assembly=TorroVik.Utils";

            Frame_Date_Down.BackgroundColor = _colorButtonGrey;
            Image_Date_Down.Source = "resource://TorroVik.Utils.Images.icon_date_down_grey.svg?assembly=TorroVik.Utils";

            Frame_Date_Up.BackgroundColor = _colorButtonGrey;
            Image_Date_Up.Source = "resource://TorroVik.Utils.Images.icon_date_up_grey.svg?assembly=TorroVik.Utils";
        }

        /// <summary>
        /// Makes the search bar visible through the view model, then requests focus in a separate
        /// main-thread call.
        /// </summary>
        private void Search_Activated(object sender, EventArgs e)
        {
            _localVM.SearchVisible();

            //bug IOS at Focus -> execute after 1ms
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The 1 ms wait lets the change made by SearchVisible take effect before Focus is
                // called.
                await Task.Delay(1);
                Search.Focus();
            });
        }

        private void SearchBarChanged(object sender, EventArgs e)
        {
            //Filter View
            string _searchString = Search.Text;

            // Null text is treated as an empty search and also brings back the info text, so
            // FilterView always receives a non-null string.
            if (_searchString == null)
            {
                _searchString = "";

                _localVM.InfoTextVisible();
            }

            _localVM.FilterView(_searchString);
        }

        /// <summary>
        /// The checkbox path only adjusts the counter and leaves IsSelected untouched; checked adds
        /// one and unchecked removes one.
        /// </summary>
        private void Handle_Toggled(object sender, ToggledEventArgs e)
        {
            if ((sender as TorroVik.Utils.CustomViews.CheckBox).Checked)
            {
                _localVM.CounterSelected++;
            }
            else
            {
                _localVM.CounterSelected--;
            }
        }

        /// <summary>
        /// When the user returns from a file opened without closing this page, its time is
        /// refreshed from the file by project id string, type and ID, and the field is cleared so
        /// this happens once per opening.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (lastFileOpen != null)
            {
                _localVM.UpdateTimeFromFile(ProjektID.ToString(), lastFileOpen.Type, lastFileOpen.ID);
                lastFileOpen = null;
            }
        }
    }
}
