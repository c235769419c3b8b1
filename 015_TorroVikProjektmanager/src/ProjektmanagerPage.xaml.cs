using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorroVik.Projektmanager.Helper;
using TorroVik.Projektmanager.Model;
using TorroVik.Projektmanager.ViewModel;
using TorroVik.Utils.CustomViews;
using _Popup = TorroVik.Utils.CustomViews.Popup.PopupHelper;
using TorroVik.Utils.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik.Projektmanager
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProjektmanagerPage : ContentPage
    {
        public ProjectsViewModel _localVM;
        private OpenFileEventArgs selectedFile = null;
        private bool menueClicked = false;



        //the project which should be stored
        private ProjectModel selectProjectToStore;

        public event EventHandler<EventArgs> fileSaved;
        public event EventHandler<OpenFileEventArgs> openFile;
        public event EventHandler<OpenFileEventArgs> openFileWithoutClosePage;








        /// <summary>
        /// Initial with enum All
        /// </summary>
        public ProjektmanagerPage()
        {
            Inital(Enum_DataType.all);
            InfoText.Text = AppResources.InfoProjektverwaltung;
            lstView.ItemTapped += async (sender, e) =>
            {
                var project = e.Item as ProjectModel;
                ((ListView)sender).SelectedItem = null;

                // A counter of zero means no project is in multi-selection mode, so a tap opens
                // the project. Otherwise the tap only toggles the selection, and the counter has
                // to move in step with IsSelected or later taps take the wrong branch.
                if (_localVM.CounterSelected == 0)
                {
                    var detailedPage = new FilePage(project.ID, project.Name);
                    detailedPage.openFileWithoutClosePage += FileSelectedWithoutClosePage; //to ProjektPage
                    await Navigation.PushAsync(detailedPage, false);
                }
                else
                {
                    // The toggle comes before the counter update, so when the last selected
                    // project is deselected the counter returns to zero and the next tap opens a
                    // project again.
                    project.IsSelected = !project.IsSelected;
                    if (project.IsSelected)
                    {
                        _localVM.CounterSelected++;
                    }
                    else
                    {
                        _localVM.CounterSelected--;
                    }
                }
            };


        }



        /// <summary>
        /// Initial with enum Storable
        /// </summary>
        /// <param name="typeToStore"></param>
        /// <param name="payloadToStore"></param>
        public ProjektmanagerPage(Enum_DataType typeToStore, string payloadToStore)
        {
            Inital(typeToStore);
            Title = AppResources.ProjektverwaltungSpeichern;
            InfoText.Text = AppResources.InfoProjektverwaltungSpeichern;
            lstView.ItemTapped += async (sender, e) =>
            {
                var project = e.Item as ProjectModel;
                ((ListView)sender).SelectedItem = null;

                if (_localVM.CounterSelected == 0)
                {
                    // The tapped project is kept so FileSaved can update its modified date after
                    // SaveAsPage reports success.
                    selectProjectToStore = project;
                    //Save the project
                    var detailedPage = new SaveAsPage(project, payloadToStore, typeToStore);
                    detailedPage.saveFile += FileSaved; //the page which calls the store method creates an event, so this page can invoke the saved Event 
                    await Navigation.PushAsync(detailedPage, false);
                }
                else
                {
                    project.IsSelected = !project.IsSelected;
                    if (project.IsSelected)
                    {
                        _localVM.CounterSelected++;
                    }
                    else
                    {
                        _localVM.CounterSelected--;
                    }
                }
            };
        }



        /// <summary>
        /// Initial with enum Storable
        /// </summary>
        /// <param name="typeToStore"></param>
        /// <param name="payloadToStore"></param>
        public ProjektmanagerPage(Enum_DataType typeToStore, List<string> payloadToStore)
        {
            Inital(typeToStore);
            Title = AppResources.ProjektverwaltungSpeichern;
            InfoText.Text = AppResources.InfoProjektverwaltungSpeichern;
            lstView.ItemTapped += async (sender, e) =>
            {
                var project = e.Item as ProjectModel;
                ((ListView)sender).SelectedItem = null;

                if (_localVM.CounterSelected == 0)
                {
                    selectProjectToStore = project;
                    //Save the project
                    var detailedPage = new SaveAsPage(project, payloadToStore, typeToStore);
                    detailedPage.saveFile += FileSaved; //the page which calls the store method creates an event, so this page can invoke the saved Event 
                    await Navigation.PushAsync(detailedPage, false);
                }
                else
                {
                    project.IsSelected = !project.IsSelected;
                    if (project.IsSelected)
                    {
                        _localVM.CounterSelected++;
                    }
                    else
                    {
                        _localVM.CounterSelected--;
                    }
                }
            };
        }


        /// <summary>
        /// Initial with the Enum which should be opend
        /// </summary>
        /// <param name="typeToOpen">the type wich should be opened</param>
        public ProjektmanagerPage(string title, Enum_DataType typeToOpen, string infoText, bool withPageClose = true, bool isTabbedPage = false, bool withJobSendMenu = false, bool isFirstJobManagerOpen = false, string payloadToStore = "")
        {
            // The three-argument Inital is only called from here; the other constructors pass no
            // first-open flag and an empty payload.
            Inital(typeToOpen, isFirstJobManagerOpen, payloadToStore);
            // In a tabbed page the tab template is used. Outside one, the add-project menu item is
            // hidden, so no project can be created there.
            if (isTabbedPage) //is in a Tabbedpage
                ControlTemplate = (ControlTemplate)Application.Current.Resources["SubWindowTemplateTabs"];
            else //if its not in a tabbed page it should not be possible to create a new project
                MenuItemAdd.IsVisible = false;


            //Set the title
            Title = title;
            InfoText.Text = AppResources.InfoProjektverwaltungÖffnen;

            lstView.ItemTapped += async (sender, e) =>
            {
                var project = e.Item as ProjectModel;
                ((ListView)sender).SelectedItem = null;

                if (_localVM.CounterSelected == 0)
                {

                    // With page close, the file comes back through openFile when this page is
                    // popped. Without it, the page stays open and the file is passed on at once
                    // through openFileWithoutClosePage.
                    if (withPageClose)
                    {
                        //If the page is in a window the return value will be handeld by binding, else we get it with an event which will be executed in OnParentSet();
                        var filePage = new FilePage(project.ID, project.Name, typeToOpen, infoText, true, false);
                        filePage.openFile += FileSelected;
                        await Navigation.PushAsync(filePage, false);
                    }
                    else
                    {
                        var filePageWithoutPageClose = new FilePage(project.ID, project.Name, typeToOpen, infoText, false, withJobSendMenu);
                        filePageWithoutPageClose.openFileWithoutClosePage += FileSelectedWithoutClosePage;
                        await Navigation.PushAsync(filePageWithoutPageClose, false);
                    }
                }
                else
                {
                    project.IsSelected = !project.IsSelected;
                    if (project.IsSelected)
                    {
                        _localVM.CounterSelected++;
                    }
                    else
                    {
                        _localVM.CounterSelected--;
                    }
                }
            };
        }



        /// <summary>
        /// Initializes the components, the view model and the tap handlers
        /// </summary>
        /// <param name="enumForCountingFiles"></param>
        /// <param name="isFirstJobManagerOpen"></param>
        /// <param name="payloadToStore"></param>
        private void Inital(Enum_DataType enumForCountingFiles, bool isFirstJobManagerOpen = false, string payloadToStore = "")
        {
            // InitializeComponent must run first, because every named element used below, such as
            // lstView and the sort tabs, is created by it.
            InitializeComponent();

            _localVM = new ProjectsViewModel(enumForCountingFiles, isFirstJobManagerOpen, payloadToStore);
            // The view model gets this page's Navigation so it can push pages on the same stack.
            _localVM.Navigation = Navigation;
            BindingContext = _localVM;

            //Sorting
            Tab_Frame_AZ_Down.Tapped += (a, e) =>
            {
                Sort(ENUM_Sort.ascendig);
            };
            Tab_Frame_AZ_Up.Tapped += (a, e) =>
            {
                Sort(ENUM_Sort.deascendig);
            };
            Tab_Frame_Date_Down.Tapped += (a, e) =>
            {
                Sort(ENUM_Sort.dateDown);
            };
            Tab_Frame_Date_Up.Tapped += (a, e) =>
            {
                Sort(ENUM_Sort.dateUp);
            };

            Tab_CancelSearch.Tapped += (a, e) =>
            {
                CancelSearch();
            };
            Tab_CancelSort.Tapped += (a, e) =>
            {
                _localVM.InfoTextVisible();
            };

            tap_info.Tapped += (a, e) =>
            {
                // The push is not awaited, so the handler returns before the navigation ends.
                Navigation.PushAsync(new HTML_Page(AppResources.Information, AppResources.ProjekteInfoHTML_Link, null), false);
            };

        }


        /// <summary>
        /// The Event handling, if a file was selected but the page was not closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSelectedWithoutClosePage(object sender, OpenFileEventArgs e)
        {

            // The file is also kept in selectedFile, so if this page is popped later, OnParentSet
            // raises openFile with the same file again.
            selectedFile = e; //to save the value for open it in onParentSet
            openFileWithoutClosePage?.Invoke(this, selectedFile);
        }


        /// <summary>
        /// the Event handling for the Page, and ClosePage, is the only way beside to give us the file back
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSelected(object sender, OpenFileEventArgs e)
        {

            // The file is kept here and not passed on at once, because openFile must only fire
            // once this page has left the stack, which OnParentSet detects after the pop.
            selectedFile = e; //to save the value for open it in onParentSet
            Navigation.PopAsync();
        }




        /// <summary>
        /// This method will execute after the user confirms the save process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSaved(object sender, EventArgs e)
        {
            // The save event can come from outside the UI thread, so the date change, refresh,
            // popup and pop are moved onto the main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // A null argument means the save did not complete: no date change, no popup and no
                // fileSaved, but the page is still popped.
                if (e != null)
                {
                    // Setting the modified date to now, in UTC, makes a date sort put the project
                    // just saved into at the top.
                    selectProjectToStore.ModifiedDate = DateTime.UtcNow; //change the modified date of the stored project to the current date for sorting it first

                    await _localVM.storeProjectsLocalAsync(); //refresh view
                    //shows the message that the file was saved successfully
                    await _Popup.OpenInfoAlertDialogAsync(AppResources.Speichern, AppResources.SpeichernOK, AppResources.Ok);
                    fileSaved?.Invoke(this, EventArgs.Empty);
                }

                await Navigation.PopAsync(); //closes this page and returns to the page which calls the saveAsPage
            });

        }



        /// <summary>
        /// Greys all tabs and highlights the tab of the selected sort type
        /// </summary>
        /// <param name="sortType"></param>
        private void Sort(ENUM_Sort sortType)
        {
            // All tabs are greyed first, then only the chosen one is highlighted, so exactly one
            // sort tab looks active after each sort.
            setAllTabsGrey();

            var background = (Color)Application.Current.Resources["ButtonBlue"];
            switch (sortType)
            {
                case ENUM_Sort.ascendig:
                    Frame_AZ_Down.BackgroundColor = background;
                    Image_AZ_Down.Source = "resource://TorroVik.Utils.Images.icon_az_down.svg?assembly=TorroVik.Utils";
                    break;

                case ENUM_Sort.deascendig:
                    Frame_AZ_Up.BackgroundColor = background;
                    Image_AZ_Up.Source = "resource://TorroVik.Utils.Images.icon_az_up.svg?assembly=TorroVik.Utils";
                    break;

                case ENUM_Sort.dateDown:
                    Frame_Date_Down.BackgroundColor = background;
                    Image_Date_Down.Source = "resource://TorroVik.Utils.Images.icon_date_down.svg?assembly=TorroVik.Utils";
                    break;

                case ENUM_Sort.dateUp:
                    Frame_Date_Up.BackgroundColor = background;
                    Image_Date_Up.Source = "resource://TorroVik.Utils.Images.icon_date_up.svg?assembly=TorroVik.Utils";
                    break;
            }

            // The list is sorted only after the tab colours and icons are set.
            _localVM.Sort(sortType);
        }


        /// <summary>
        /// Grey all buttons
        /// </summary>
        private void setAllTabsGrey()
        {
            var grey = (Color)Application.Current.Resources["ButtonGrey"];

            Frame_AZ_Down.BackgroundColor = grey;
            Image_AZ_Down.Source = "resource://TorroVik.Utils.Images.icon_az_down_grey.svg?assembly=TorroVik.Utils";

            Frame_AZ_Up.BackgroundColor = grey;
            Image_AZ_Up.Source = "resource://TorroVik.Utils.Images.icon_az_up_grey.svg?assembly=TorroVik.Utils";

            Frame_Date_Down.BackgroundColor = grey;
            Image_Date_Down.Source = "resource://TorroVik.Utils.Images.icon_date_down_grey.svg?assembly=TorroVik.Utils";

            Frame_Date_Up.BackgroundColor = grey;
            Image_Date_Up.Source = "resource://TorroVik.Utils.Images.icon_date_up_grey.svg?assembly=TorroVik.Utils";
        }



        /// <summary>
        /// Resets the view
        /// </summary>
        private void CancelSearch()
        {
            _localVM.InfoTextVisible();
            // Clearing the text also raises SearchBarChanged, which resets the filter to show
            // every project.
            Search.Text = "";
        }





        #region Eventhandling

        /// <summary>
        /// Event handling because there was no suitable command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddProject_Activated(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // menueClicked stops a second tap from opening a second add dialog while the first
                // is still awaited. It is only reset after openAddProject returns.
                if (!menueClicked)
                {
                    menueClicked = true;
                    await openAddProject(""); //preInput for the popup
                    menueClicked = false;
                }
            });
        }


        /// <summary>
        /// Event handling because there was no suitable command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Search_Activated(object sender, EventArgs e)
        {
            _localVM.SearchVisible();
            Device.BeginInvokeOnMainThread(async () =>
            {
                //with a short timer, if not the cursor is on the first position
                await Task.Delay(1);
                Search.Focus();
            });
        }


        /// <summary>
        /// Opens the add project dialog
        /// </summary>
        /// <param name="preInput"> the Prefilled string while opening if the project name already exists</param>
        /// <returns></returns>
        private async Task openAddProject(string preInput)
        {
            string result = "";
            var inputResult = await _Popup.OpenCancellableTextInputAlertDialog(AppResources.NewProject, AppResources.InputPlaceholder, AppResources.Speichern, AppResources.Cancel, AppResources.InfoEmptyInput, preInput, 50);
            result = inputResult;

            // An empty or null result means the dialog was cancelled or left blank, and nothing is
            // created.
            if (!String.IsNullOrEmpty(result))
            {
                // Names are compared exactly and case-sensitively, only against localProjectsView.
                // If the list is filtered by a search, a duplicate that is hidden may not be
                // found.
                if ((_localVM.localProjectsView.FirstOrDefault(i => i.Name == result)) == null) // Project does not exist
                {
                    var addedProjekt = await _localVM.addProjectAsync(result);
                    // The one-millisecond delay gives the list time to take in the new item before
                    // it scrolls to it.
                    await Task.Delay(1); //Damit es getriggert wird 
                    lstView.ScrollTo(addedProjekt, ScrollToPosition.Start, false);
                }
                else
                {
                    //Info that the project already exists
                    await _Popup.OpenInfoAlertDialogAsync(AppResources.NewProject, AppResources.NewProjectInfoAlreadyExists, AppResources.Ok);
                    // For a duplicate name the dialog opens again with the rejected name filled
                    // in. This recursion goes on until the user gives a new name or cancels.
                    await openAddProject(result);
                }
            }
        }


        /// <summary>
        /// Event handling because there was no suitable command, notice the amount of selected projects
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Handle_Toggled(object sender, ToggledEventArgs e)
        {
            // This counter is shared with the tap handlers, so a checkbox toggle and a tap on the
            // same row both change it. It is never clamped and could go negative if unchecked
            // events outnumber checked ones.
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
        /// Event handling while searching
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBarChanged(object sender, EventArgs e)
        {
            string searchText = Search.Text;
            // A cleared search bar can give null text. It is treated as an empty filter, and the
            // info text is shown again.
            if (searchText == null)
            {
                searchText = "";
                _localVM.InfoTextVisible();
            }

            _localVM.FilterView(searchText);
        }




        /// <summary>
        /// When this page is removed from the navigation stack Parent becomes null, and only then
        /// is openFile raised with the file stored by FileSelected, so the caller receives it after
        /// this page has closed. If the page closes without a file being chosen, selectedFile is
        /// still null and listeners get null.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null)
            {
                openFile?.Invoke(this, selectedFile);
            }
        }

        #endregion
    }
}
