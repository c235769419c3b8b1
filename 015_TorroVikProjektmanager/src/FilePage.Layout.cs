using System;

using FFImageLoading.Svg.Forms;

using TorroVik.Projektmanager.ViewModel;

using TorroVik.Utils;
using TorroVik.Utils.Extensions;
#if FILEPAGE_VARIANT
using TorroVik.Utils.Resources.Translation;
#endif

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik.Projektmanager
{
#if FILEPAGE_VARIANT
    [XamlCompilation (XamlCompilationOptions.Compile)]
#endif
    public partial class FilePage : ContentPage
    {
#if FILEPAGE_VARIANT
        FileOverviewPageModel model;
#endif

        FilePage FileOverviewPage;
        Grid SearchStack;
        SearchBar Search;
        TapGestureRecognizer Tab_CancelSearch;
        Label InfoText;
        TapGestureRecognizer tap_info;
        Frame Frame_AZ_Down;
        TapGestureRecognizer Tab_Frame_AZ_Down;
        SvgCachedImage Image_AZ_Down;
        Frame Frame_AZ_Up;
        TapGestureRecognizer Tab_Frame_AZ_Up;
        SvgCachedImage Image_AZ_Up;
        Frame Frame_Date_Down;
        TapGestureRecognizer Tab_Frame_Date_Down;
        SvgCachedImage Image_Date_Down;
        Frame Frame_Date_Up;
        TapGestureRecognizer Tab_Frame_Date_Up;
        SvgCachedImage Image_Date_Up;
        TapGestureRecognizer Tab_CancelSort;
        ListView lstView;
        Grid BottomTaskbar;
        Label CounterInfoLabel;

#if FILEPAGE_VARIANT // another app variant's member, conflicts with FilePage.xaml.cs (see the README's "Left out")
        /// <summary>
        /// Any exception during layout, model creation or command wiring is only logged, not
        /// rethrown. The page can then appear partly built or without handlers.
        /// </summary>
        public FilePage ()
        {
            try
            {
                InitializeComponent ();
                model = new FileOverviewPageModel ();
                this.BindingContext = model;
                // RegisterCommands must run after InitializeComponent, because it attaches
                // handlers to the recognizers, images and list created there.
                RegisterCommands ();
            }
            catch(Exception ex)
            {
                LogMessage.LogError(this, ex);
            }
        }
#endif

        /// <summary>
        /// Baut das Layout der Seite auf
        /// </summary>
        void InitializeComponent ()
        {
            FileOverviewPage = this;

            Resources = new ResourceDictionary ();
            // Size1 is 80 on Android and 0 elsewhere. It sets the width of the cancel-search
            // column, so that column collapses on other platforms, where the cancel image is also
            // hidden.
            Resources.Add ("Size1", Device.RuntimePlatform == Device.Android ? new GridLength (80) : new GridLength (0));

            // GetStaticResource returns null for a missing key. That is harmless for the
            // ControlTemplate cast, but the (Color) casts throw on null, so every colour key used
            // here must exist in page or application resources.
            ControlTemplate = (ControlTemplate)GetStaticResource ("SubWindowTemplate");
            SetValue (Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            BackgroundColor = (Color)GetStaticResource ("PageBackground");

            // Toolbar
            var menuItemSearch = new ToolbarItem {
                Name = "MenuItemSearch",
                Order = ToolbarItemOrder.Primary,
                Icon = "icon_search.png",
                Priority = 0
            };
            menuItemSearch.Activated += Search_Activated;
            ToolbarItems.Add (menuItemSearch);

            AddMenuItem ("MenuItemEdit", "ProjektRename", "EditCommand");
            AddMenuItem ("MenuItemDelete", "ProjektDelete", "DeleteCommand");
            AddMenuItem ("MenuItemSelectAll", "ProjektSelectAll", "SelectAllCommand");
            AddMenuItem ("MenuItemDeSelectAll", "ProjektDeselectAll", "DeSelectCommand");
            AddMenuItem ("MenuItemSort", "ProjektSort", "SortCommand");

            var mainGrid = new Grid { RowSpacing = 0 };
            mainGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });

            // Suche
            SearchStack = new Grid { ColumnSpacing = 0 };
            // The search row appears only while IsSearchVisible is true. The close tap sets it
            // back to false.
            SearchStack.SetBinding (VisualElement.IsVisibleProperty, "IsSearchVisible");
            SearchStack.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            SearchStack.ColumnDefinitions.Add (new ColumnDefinition { Width = (GridLength)GetStaticResource ("Size1") });

            Search = new SearchBar { VerticalOptions = LayoutOptions.Center };
            Search.TextChanged += SearchBarChanged;
            SearchStack.Children.Add (Search);
            Grid.SetColumn (Search, 0);

            Tab_CancelSearch = new TapGestureRecognizer ();
            var imageCancelSearch = new SvgCachedImage {
                Source = SvgSource ("resource://TorroVik.Utils.Images.cancel.svg?assembly=TorroVik.Utils"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 24,
                IsVisible = Device.RuntimePlatform == Device.Android
            };
            imageCancelSearch.GestureRecognizers.Add (Tab_CancelSearch);
            SearchStack.Children.Add (imageCancelSearch);
            Grid.SetColumn (imageCancelSearch, 1);

            mainGrid.Children.Add (SearchStack);
            Grid.SetRow (SearchStack, 0);

            // Info Text
            var infoGrid = new Grid { RowSpacing = 0 };
            infoGrid.SetBinding (VisualElement.IsVisibleProperty, "IsTextVisible");
            // The info bar is 56 for content plus 1 for the divider line.
            infoGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (56) });
            infoGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });

            // The left margin of 8 matches the 8-wide spacer columns of the sort bar.
            var infoRow = new Grid { Margin = new Thickness (8, 0, 0, 0) };
            infoRow.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            // The info icon column is a fixed 80, the same width as the Android cancel-search
            // column.
            infoRow.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (80) });

            InfoText = new Label {
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            infoRow.Children.Add (InfoText);
            Grid.SetColumn (InfoText, 0);

            tap_info = new TapGestureRecognizer ();
            var imageInfo = new SvgCachedImage {
                Source = SvgSource ("resource://TorroVik.Utils.Images.info_circle_blue.svg?assembly=TorroVik.Utils"),
                WidthRequest = 32,
                HeightRequest = 32,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            imageInfo.GestureRecognizers.Add (tap_info);
            infoRow.Children.Add (imageInfo);
            Grid.SetColumn (imageInfo, 1);

            infoGrid.Children.Add (infoRow);
            Grid.SetRow (infoRow, 0);

            var infoLine = new BoxView {
                HeightRequest = 1,
                BackgroundColor = (Color)GetStaticResource ("ButtonGrey"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness (20, 0)
            };
            infoGrid.Children.Add (infoLine);
            Grid.SetRow (infoLine, 1);

            mainGrid.Children.Add (infoGrid);
            // Search, info and sort bars all sit in row 0 and overlap. Their bound visibility
            // flags (IsSearchVisible, IsTextVisible, IsSortVisible) decide which one is seen.
            Grid.SetRow (infoGrid, 0);

            // Sortierung
            var sortGrid = new Grid { ColumnSpacing = 4 };
            sortGrid.SetBinding (VisualElement.IsVisibleProperty, "IsSortVisible");
            sortGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (52) });
            sortGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });
            sortGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (8) });
            sortGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            sortGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            sortGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            sortGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            sortGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            sortGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (8) });

            Tab_Frame_AZ_Down = new TapGestureRecognizer ();
            Image_AZ_Down = CreateSortImage ("resource://TorroVik.Utils.Images.icon_az_down.svg?assembly=TorroVik.Utils");
            // Only the A-Z ascending frame starts blue, with the others grey, so the name sort
            // appears selected when the page opens.
            Frame_AZ_Down = CreateSortFrame ("ButtonBlue", Tab_Frame_AZ_Down, Image_AZ_Down);
            sortGrid.Children.Add (Frame_AZ_Down);
            Grid.SetRow (Frame_AZ_Down, 0);
            Grid.SetColumn (Frame_AZ_Down, 1);

            Tab_Frame_AZ_Up = new TapGestureRecognizer ();
            Image_AZ_Up = CreateSortImage ("resource://TorroVik.Utils.Images.icon_az_up_grey.svg?assembly=TorroVik.Utils");
            Frame_AZ_Up = CreateSortFrame ("ButtonGrey", Tab_Frame_AZ_Up, Image_AZ_Up);
            sortGrid.Children.Add (Frame_AZ_Up);
            Grid.SetRow (Frame_AZ_Up, 0);
            Grid.SetColumn (Frame_AZ_Up, 2);

            Tab_Frame_Date_Down = new TapGestureRecognizer ();
            Image_Date_Down = CreateSortImage ("resource://TorroVik.Utils.Images.icon_date_down_grey.svg?assembly=TorroVik.Utils");
            Frame_Date_Down = CreateSortFrame ("ButtonGrey", Tab_Frame_Date_Down, Image_Date_Down);
            sortGrid.Children.Add (Frame_Date_Down);
            Grid.SetRow (Frame_Date_Down, 0);
            Grid.SetColumn (Frame_Date_Down, 3);

            Tab_Frame_Date_Up = new TapGestureRecognizer ();
            Image_Date_Up = CreateSortImage ("resource://TorroVik.Utils.Images.icon_date_up_grey.svg?assembly=TorroVik.Utils");
            Frame_Date_Up = CreateSortFrame ("ButtonGrey", Tab_Frame_Date_Up, Image_Date_Up);
            sortGrid.Children.Add (Frame_Date_Up);
            Grid.SetRow (Frame_Date_Up, 0);
            Grid.SetColumn (Frame_Date_Up, 4);

            Tab_CancelSort = new TapGestureRecognizer ();
            var imageCancelSort = new SvgCachedImage {
                Source = SvgSource ("resource://TorroVik.Utils.Images.cancel.svg?assembly=TorroVik.Utils"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 20
            };
            var frameCancelSort = CreateSortFrame ("ButtonGrey", Tab_CancelSort, imageCancelSort);
            sortGrid.Children.Add (frameCancelSort);
            Grid.SetRow (frameCancelSort, 0);
            Grid.SetColumn (frameCancelSort, 5);

            var sortLine = new BoxView {
                HeightRequest = 1,
                BackgroundColor = (Color)GetStaticResource ("ButtonGrey"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness (20, 0)
            };
            sortGrid.Children.Add (sortLine);
            Grid.SetRow (sortLine, 1);
            Grid.SetColumn (sortLine, 0);
            // A span of 7 covers all columns, including the two 8-wide edge spacers, so the
            // divider runs under every sort button.
            Grid.SetColumnSpan (sortLine, 7);

            mainGrid.Children.Add (sortGrid);
            // This is the same row as search and info. Only the bound IsSortVisible flag keeps the
            // bars from stacking over each other.
            Grid.SetRow (sortGrid, 0);

            // Dateiliste
            lstView = new ListView {
                RowHeight = -1,
                HasUnevenRows = true,
                SeparatorColor = Color.Transparent,
                IsPullToRefreshEnabled = true
            };
            // The binding path is case-sensitive and must match the model property name
            // localFilesView exactly.
            lstView.SetBinding (ListView.ItemsSourceProperty, "localFilesView");
            lstView.SetBinding (ListView.RefreshCommandProperty, "RefreshCommand");
            lstView.SetBinding (ListView.IsRefreshingProperty, "IsRefreshing");
            lstView.SetBinding (VisualElement.IsEnabledProperty, "IsEnabled");

            lstView.ItemTemplate = CreateItemTemplate ();

            mainGrid.Children.Add (lstView);
            Grid.SetRow (lstView, 1);

            // Untere Leiste
            BottomTaskbar = new Grid { BackgroundColor = (Color)GetStaticResource ("ButtonGrey") };
            BottomTaskbar.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            BottomTaskbar.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });

            CounterInfoLabel = new Label {
                Margin = new Thickness (15, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            // CounterInfo comes from the model and fills the left half of the bottom bar.
            CounterInfoLabel.SetBinding (Label.TextProperty, "CounterInfo");
            BottomTaskbar.Children.Add (CounterInfoLabel);
            Grid.SetRow (CounterInfoLabel, 0);
            Grid.SetColumn (CounterInfoLabel, 0);

            var syncStack = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            syncStack.Children.Add (new SvgCachedImage {
                Source = SvgSource ("resource://TorroVik.Utils.Images.cloud_sync.svg?assembly=TorroVik.Utils"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 24
            });
            var syncTimeLabel = new Label {
                Margin = new Thickness (0, 0, 15, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.End
            };
            // This shows the model's UnixTimeToLocalTime text next to the cloud icon.
            syncTimeLabel.SetBinding (Label.TextProperty, "UnixTimeToLocalTime");
            syncStack.Children.Add (syncTimeLabel);
            BottomTaskbar.Children.Add (syncStack);
            Grid.SetRow (syncStack, 0);
            Grid.SetColumn (syncStack, 1);

            mainGrid.Children.Add (BottomTaskbar);
            Grid.SetRow (BottomTaskbar, 2);

            Content = mainGrid;
        }

        void AddMenuItem (string name, string textKey, string commandPath)
        {
            // Secondary items go to the overflow menu. Only the search item is Primary.
            var item = new ToolbarItem {
                Name = name,
                Order = ToolbarItemOrder.Secondary,
                Text = Translate (textKey),
                Priority = 0
            };
            // Each menu item runs the model command named by commandPath through binding, so these
            // paths must match command property names on the page's view model (FileViewModel).
            item.SetBinding (MenuItem.CommandProperty, commandPath);
            ToolbarItems.Add (item);
        }

        Frame CreateSortFrame (string colorKey, TapGestureRecognizer tap, View content)
        {
            var frame = new Frame {
                Padding = new Thickness (0),
                BackgroundColor = (Color)GetStaticResource (colorKey),
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 28,
                Content = content
            };
            frame.GestureRecognizers.Add (tap);
            return frame;
        }

        static SvgCachedImage CreateSortImage (string source)
        {
            return new SvgCachedImage {
                Source = SvgSource (source),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Scale = 1.5
            };
        }

        static ImageSource SvgSource (string source)
        {
            return (ImageSource)new FFImageLoading.Forms.ImageSourceConverter ().ConvertFromInvariantString (source);
        }

        static string Translate (string key)
        {
            // The translate extension is called directly with a null service provider to look up
            // the localized text for a key.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue (null);
        }

        /// <summary>
        /// Page resources are checked before application resources, so a page key such as Size1
        /// overrides an application key of the same name. A key found in neither gives null.
        /// </summary>
        object GetStaticResource (string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue (key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue (key, out value))
                return value;
            return null;
        }

#if FILEPAGE_VARIANT // another app variant's member, conflicts with FilePage.xaml.cs (see the README's "Left out")
        protected override void OnAppearing ()
        {
            (Application.Current as App).ShowNavigationBar(true);
            // The list reloads only when no local files are loaded yet, so coming back from the
            // detail page keeps the current list, search and sort.
            if(model.SystemInfo == null || model.SystemInfo.LocalFiles == null || model.SystemInfo.LocalFiles.Count == 0)
                model.LoadFileList ();
        }

        protected override void OnDisappearing ()
        {
            base.OnDisappearing ();
        }

        /// <summary>
        /// Registriert die Commands, wenn diese nicht von ausen als Binding verwendet werden
        /// </summary>
        void RegisterCommands ()
        {
            // Such Funktion ausblenden
			var tapImgClosSearch = Tab_CancelSearch;
			tapImgClosSearch.Tapped += (s, e) => {
				model.IsSearchVisible = false;
				// Clearing the text raises TextChanged, which calls SearchFile with an empty
				// string, before the full list is reloaded.
				Search.Text = "";
                model.LoadFileList ();
			};

            // Info Service anzeigen
            var tapImgInfo = tap_info;
            tapImgInfo.Tapped += (s, e) => {
                // The null-conditional leaves the tap without effect when the model provides no
                // InfoPopupCommand.
                model.InfoPopupCommand?.Execute(null);
            };

            // Sortier Funktion A-Z
			var tapImgFram_AZ_down = Tab_Frame_AZ_Down;
			tapImgFram_AZ_down.Tapped += (s, e) => {
				// SortCommand takes the field path, followed by " desc" for descending order. The
				// frame and the image inside it both send the same string, so a tap on either
				// sorts the same way.
				model.SortCommand.Execute("files.folders");
			};

			var tapImgIcon_AZ_down = new TapGestureRecognizer();
			tapImgIcon_AZ_down.Tapped += (s, e) => {
				model.SortCommand.Execute("files.folders");
			};
			Image_AZ_Down.GestureRecognizers.Add(tapImgIcon_AZ_down);

			var tapImgFram_AZ_up = Tab_Frame_AZ_Up;
			tapImgFram_AZ_up.Tapped += (s, e) => {
                model.SortCommand.Execute ("files.folders desc");
			};

			var tapImgIcon_AZ_up = new TapGestureRecognizer();
			tapImgIcon_AZ_up.Tapped += (s, e) => {
				model.SortCommand.Execute("files.folders desc");
			};
			Image_AZ_Up.GestureRecognizers.Add(tapImgIcon_AZ_up);

			var tapImgFram_Date_down = Tab_Frame_Date_Down;
			tapImgFram_Date_down.Tapped += (s, e) => {
				model.SortCommand.Execute("files.LastModifiedDateFileUnixTime");
			};

			var tapImgIcon_Date_down = new TapGestureRecognizer();
			tapImgIcon_Date_down.Tapped += (s, e) => {
				model.SortCommand.Execute("files.LastModifiedDateFileUnixTime");
			};
			Image_Date_Down.GestureRecognizers.Add(tapImgIcon_Date_down);

			var tapImgFram_Date_up = Tab_Frame_Date_Up;
			tapImgFram_Date_up.Tapped += (s, e) => {
				model.SortCommand.Execute("files.LastModifiedDateFileUnixTime desc");
			};

			var tapImgIcon_Date_up = new TapGestureRecognizer();
			tapImgIcon_Date_up.Tapped += (s, e) => {
				model.SortCommand.Execute("files.LastModifiedDateFileUnixTime desc");
			};
			Image_Date_Up.GestureRecognizers.Add(tapImgIcon_Date_up);

			var tapImgCancel_Sort = Tab_CancelSort;
			tapImgCancel_Sort.Tapped += (s, e) => {
                // remove sorting for files
				model.SortCommand.Execute("files.ID asc");
			};

            // Item has been selected, show the information page
            lstView.ItemSelected += (sender, e) => {
                // Selections are ignored while a refresh runs and for any item that is not a
                // ProjectsDatabaseModel, so a pull-to-refresh never opens a detail page.
                if(e != null && e.SelectedItem != null && e.SelectedItem is ProjectsDatabaseModel && !lstView.IsRefreshing) {
                    // The item's ID goes into LoadSelectedItem as its Name parameter and ends up
                    // as Projectnomenclature.
                    LoadSelectedItem (((ProjectsDatabaseModel)e.SelectedItem).ID);
                }
            };
        }

        /// <summary>
        /// Lädt das selectierte element
        /// </summary>
        /// <param name="Name">Identifier</param>
        private void LoadSelectedItem (string Name)
        {
            // push the file page on the stack
            Device.BeginInvokeOnMainThread (async() => {
                // Benötigter TwoFormsData Wert
                var sendModel = new {
                    TwoForms1 = new {
                        Data = new {
                            Projectnomenclature = Name
                        }
                    },
                    TwoForms2 = new {
                        Items = new {
                            DataContext = model.SystemInfo
                        }
                    }                                        
                };
              // The second argument true animates the push.
              await Navigation.PushAsync (new FileViewPage (new FileViewPageModel (), Utils.Helpers.Utils.TwoFormsSerializeObject(sendModel)), true);
            });
        }

        public async void Search_Activated (object sender, EventArgs e)
        {
        }

        public void SearchBarChanged (object sender, TextChangedEventArgs e)
        {
            // Every keystroke goes straight to SearchFile, and an empty string is passed on as
            // well.
            model.SearchFile (e.NewTextValue);
        }
#endif
    }
}
