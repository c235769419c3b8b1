/*
 * Builds the project list page in code: toolbar items, then a three-row grid. The search bar, info
 * text and sort buttons all sit in row 0, and bound visibility flags decide which one shows. A
 * pull-to-refresh list fills row 1 and a status bar fills row 2. Most controls bind to commands
 * and properties of the binding context, while the tap recognizers are only created and stored
 * here.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TorroVik.Utils;
using TorroVik.Utils.Extensions;
using TorroVik.Utils.CustomViews;
using TorroVik.Api.Client.Models;

namespace TorroVik.Projektmanager
{
    public partial class ProjektmanagerPage : ContentPage
    {
        BindableToolbarItem MenuItemAdd;
        ToolbarItem MenuItemSearch, MenuItemEdit, MenuItemDelete, MenuItemSelectAll, MenuItemDeSelectAll, MenuItemSort;
        Grid SearchStack, BottomTaskbar;
        SearchBar Search;
        Label InfoText, CounterInfoLabel;
        TapGestureRecognizer Tab_CancelSearch, tap_info, Tab_Frame_AZ_Down, Tab_Frame_AZ_Up, Tab_Frame_Date_Down, Tab_Frame_Date_Up, Tab_CancelSort;
        Frame Frame_AZ_Down, Frame_AZ_Up, Frame_Date_Down, Frame_Date_Up;
        SvgCachedImage Image_AZ_Down, Image_AZ_Up, Image_Date_Down, Image_Date_Up;
        ListView lstView;

        #region Private Methods
        /// <summary>
        /// Resources is set first, so the page dictionary holds only Size1. The cast of size1 to
        /// GridLength takes the platform value: 0 on iOS, 80 on Android. This matches the cancel
        /// image, which shows only on Android.
        /// </summary>
        private void InitializeComponent()
        {
            var size1 = new OnPlatform<GridLength> { iOS = new GridLength(0), Android = new GridLength(80) };
            Resources = new ResourceDictionary { { "Size1", size1 } };

            ControlTemplate = (ControlTemplate)FindStaticResource("SubWindowTemplate");
            Title = Translate("Projekte");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            BackgroundColor = (Color)FindStaticResource("PageBackground");
            IconImageSource = "icon_md.png";

            MenuItemAdd = new BindableToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                IconImageSource = "add_folder.png",
                Text = Translate("Öffnen"),
                Priority = 0
            };
            MenuItemAdd.Clicked += AddProject_Activated;
            ToolbarItems.Add(MenuItemAdd);

            MenuItemSearch = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                IconImageSource = "icon_search.png",
                Priority = 0
            };
            MenuItemSearch.Clicked += Search_Activated;
            ToolbarItems.Add(MenuItemSearch);

            MenuItemEdit = new ToolbarItem { Order = ToolbarItemOrder.Secondary, Text = Translate("ProjektRename"), Priority = 0 };
            MenuItemEdit.SetBinding(MenuItem.CommandProperty, "EditCommand");
            ToolbarItems.Add(MenuItemEdit);

            MenuItemDelete = new ToolbarItem { Order = ToolbarItemOrder.Secondary, Text = Translate("ProjektDelete"), Priority = 0 };
            MenuItemDelete.SetBinding(MenuItem.CommandProperty, "DeleteCommand");
            ToolbarItems.Add(MenuItemDelete);

            MenuItemSelectAll = new ToolbarItem { Order = ToolbarItemOrder.Secondary, Text = Translate("ProjektSelectAll"), Priority = 0 };
            MenuItemSelectAll.SetBinding(MenuItem.CommandProperty, "SelectAllCommand");
            ToolbarItems.Add(MenuItemSelectAll);

            MenuItemDeSelectAll = new ToolbarItem { Order = ToolbarItemOrder.Secondary, Text = Translate("ProjektDeselectAll"), Priority = 0 };
            MenuItemDeSelectAll.SetBinding(MenuItem.CommandProperty, "DeSelectCommand");
            ToolbarItems.Add(MenuItemDeSelectAll);

            MenuItemSort = new ToolbarItem { Order = ToolbarItemOrder.Secondary, Text = Translate("ProjektSort"), Priority = 0 };
            MenuItemSort.SetBinding(MenuItem.CommandProperty, "SortCommand");
            ToolbarItems.Add(MenuItemSort);

            var layoutGrid = new Grid
            {
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(60) },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            // Search bar
            SearchStack = new Grid
            {
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = (GridLength)size1 }
                }
            };
            SearchStack.SetBinding(VisualElement.IsVisibleProperty, "IsSearchVisible");

            Search = new SearchBar { VerticalOptions = LayoutOptions.Center };
            Search.TextChanged += SearchBarChanged;
            SearchStack.Children.Add(Search, 0, 0);

            Tab_CancelSearch = new TapGestureRecognizer();
            var cancelSearchImage = new SvgCachedImage
            {
                Source = SvgResource("cancel.svg"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 24,
                IsVisible = Device.RuntimePlatform == Device.Android
            };
            cancelSearchImage.GestureRecognizers.Add(Tab_CancelSearch);
            SearchStack.Children.Add(cancelSearchImage, 1, 0);
            layoutGrid.Children.Add(SearchStack, 0, 0);

            // Info text
            var infoGrid = new Grid
            {
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(56) },
                    new RowDefinition { Height = new GridLength(1) }
                }
            };
            infoGrid.SetBinding(VisualElement.IsVisibleProperty, "IsTextVisible");

            var infoRow = new Grid
            {
                Margin = new Thickness(8, 0, 0, 0),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(80) }
                }
            };

            InfoText = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            infoRow.Children.Add(InfoText, 0, 0);

            tap_info = new TapGestureRecognizer();
            var infoImage = new SvgCachedImage
            {
                Source = SvgResource("info_circle_blue.svg"),
                WidthRequest = 32,
                HeightRequest = 32,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            infoImage.GestureRecognizers.Add(tap_info);
            infoRow.Children.Add(infoImage, 1, 0);
            infoGrid.Children.Add(infoRow, 0, 0);

            var infoSeparator = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = (Color)FindStaticResource("ButtonGrey"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(20, 0)
            };
            infoGrid.Children.Add(infoSeparator, 0, 1);
            layoutGrid.Children.Add(infoGrid, 0, 0);

            // Sort buttons
            var sortGrid = new Grid
            {
                ColumnSpacing = 4,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(52) },
                    new RowDefinition { Height = new GridLength(1) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(8) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(8) }
                }
            };
            sortGrid.SetBinding(VisualElement.IsVisibleProperty, "IsSortVisible");

            Tab_Frame_AZ_Down = new TapGestureRecognizer();
            Image_AZ_Down = CreateSortImage("icon_az_down.svg");
            Frame_AZ_Down = CreateSortFrame("ButtonBlue", Image_AZ_Down, Tab_Frame_AZ_Down);
            sortGrid.Children.Add(Frame_AZ_Down, 1, 0);

            Tab_Frame_AZ_Up = new TapGestureRecognizer();
            Image_AZ_Up = CreateSortImage("icon_az_up_grey.svg");
            Frame_AZ_Up = CreateSortFrame("ButtonGrey", Image_AZ_Up, Tab_Frame_AZ_Up);
            sortGrid.Children.Add(Frame_AZ_Up, 2, 0);

            Tab_Frame_Date_Down = new TapGestureRecognizer();
            Image_Date_Down = CreateSortImage("icon_date_down_grey.svg");
            Frame_Date_Down = CreateSortFrame("ButtonGrey", Image_Date_Down, Tab_Frame_Date_Down);
            sortGrid.Children.Add(Frame_Date_Down, 3, 0);

            Tab_Frame_Date_Up = new TapGestureRecognizer();
            Image_Date_Up = CreateSortImage("icon_date_up_grey.svg");
            Frame_Date_Up = CreateSortFrame("ButtonGrey", Image_Date_Up, Tab_Frame_Date_Up);
            sortGrid.Children.Add(Frame_Date_Up, 4, 0);

            Tab_CancelSort = new TapGestureRecognizer();
            var cancelSortImage = new SvgCachedImage
            {
                Source = SvgResource("cancel.svg"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 20
            };
            var cancelSortFrame = CreateSortFrame("ButtonGrey", cancelSortImage, Tab_CancelSort);
            sortGrid.Children.Add(cancelSortFrame, 5, 0);

            var sortSeparator = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = (Color)FindStaticResource("ButtonGrey"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(20, 0)
            };
            Grid.SetColumnSpan(sortSeparator, 7);
            sortGrid.Children.Add(sortSeparator, 0, 1);
            layoutGrid.Children.Add(sortGrid, 0, 0);

            // Project list
            lstView = new ListView
            {
                RowHeight = -1,
                HasUnevenRows = true,
                IsPullToRefreshEnabled = true,
                SeparatorColor = Color.Transparent
            };
            lstView.SetBinding(ListView.ItemsSourceProperty, "localProjectsView");
            lstView.SetBinding(VisualElement.IsEnabledProperty, "IsEnabled");
            lstView.SetBinding(ListView.RefreshCommandProperty, "RefreshCommand");
            lstView.SetBinding(ListView.IsRefreshingProperty, "IsRefreshing");

            lstView.ItemTemplate = new DataTemplate(CreateFolderCell);
            layoutGrid.Children.Add(lstView, 0, 1);

            // Bottom taskbar
            BottomTaskbar = new Grid
            {
                BackgroundColor = (Color)FindStaticResource("ButtonGrey"),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            CounterInfoLabel = new Label
            {
                Margin = new Thickness(15, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            CounterInfoLabel.SetBinding(Label.TextProperty, "CounterInfo");
            BottomTaskbar.Children.Add(CounterInfoLabel, 0, 0);

            var syncStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            syncStack.Children.Add(new SvgCachedImage
            {
                Source = SvgResource("cloud_sync.svg"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 24
            });
            var syncTimeLabel = new Label
            {
                Margin = new Thickness(0, 0, 15, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.End
            };
            syncTimeLabel.SetBinding(Label.TextProperty, "UnixTimeToLocalTime");
            syncStack.Children.Add(syncTimeLabel);
            BottomTaskbar.Children.Add(syncStack, 1, 0);
            layoutGrid.Children.Add(BottomTaskbar, 0, 2);

            Content = layoutGrid;
        }

        /// <summary>
        /// The tap goes on the frame, so its whole area responds. The AZ-down frame starts with
        /// ButtonBlue and the others with ButtonGrey.
        /// </summary>
        private Frame CreateSortFrame(string colorKey, View content, TapGestureRecognizer tap)
        {
            var frame = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = (Color)FindStaticResource(colorKey),
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 28,
                Content = content
            };
            frame.GestureRecognizers.Add(tap);
            return frame;
        }

        private static SvgCachedImage CreateSortImage(string name)
        {
            return new SvgCachedImage
            {
                Source = SvgResource(name),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Scale = 1.5
            };
        }

        private static ImageSource SvgResource(string name)
        {
            return (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://TorroVik.Utils.Images." + name + "?assembly=TorroVik.Utils");
        }

        private static string Translate(string key)
        {
            // The markup extension is called directly, with no service provider.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private object FindStaticResource(string key)
        {
            object value;
            // The page dictionary is searched before the application's, and null is returned when
            // neither dictionary has the key.
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
        #endregion
    }
}
