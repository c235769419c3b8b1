using System;
using System.Threading.Tasks;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using TorroVik.Utils;
#if FILEPAGE_VARIANT
using TorroVik.Utils.LocalStorage.FileStorage;
#endif
using TorroVik.Api.Client.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
#if FILEPAGE_VARIANT
using FileProvider = TorroVik.Projektmanager.Services.Storage.FileProvider;
#endif

namespace TorroVik.Projektmanager
{
#if FILEPAGE_VARIANT
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class FilePage : ContentPage
    {
#if FILEPAGE_VARIANT // another app variant's member, conflicts with FilePage.xaml.cs (see the README's "Left out")
        public FilePage()
        {
            InitializeComponent();

            lstView.ItemTemplate = CreateItemTemplate();

            // The height differs per platform; any platform other than Android gets 184.88.
            MinimizeButton.HeightRequest = (Device.RuntimePlatform == Device.Android) ? 181.6 : 184.88;
        }

        public async Task Update(TransferModel printFolder)
        {
            var currentProject = await FileProvider.GetFilesAsync();
            
            lstView.ItemsSource = currentProject;

            // printFolder.Data must be non-null, because its LastModifiedDate is read two lines
            // below.
            ObjectInfo.BindingContext = printFolder.Data;
            lblProjectName.Text = printFolder.Name;
            lblLastModified.Text = $"{await LastModifiedText.GetAsync(printFolder.Data.LastModifiedDate, false)}";

            // The close button shows only when the transfer model is a folder.
            btnCloseProject.IsVisible = printFolder.Type == FileType.Folder;
        }
#endif

        private DataTemplate CreateItemTemplate()
        {
            // The factory runs once per realised cell, so every control and event subscription
            // below is created anew for each row.
            return new DataTemplate(() =>
            {
                // Rows one and two hold the name and the modified line, and the fixed 1-unit third
                // row holds the separator; the columns are 1/5 and 4/5 of the width left after the
                // fixed 80-unit selection column.
                var item = new Grid
                {
                    StyleId = "Item",
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    VerticalOptions = LayoutOptions.Center,
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = new GridLength(1) }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(80) }
                    }
                };

                var fileIcon = new SvgCachedImage
                {
                    Margin = new Thickness(10, 10, 0, 10),
                    HeightRequest = 32,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                fileIcon.SetBinding(SvgCachedImage.SourceProperty, "UrlToImg");
                Grid.SetRow(fileIcon, 0);
                Grid.SetColumn(fileIcon, 0);
                // Spanning both content rows centres the icon beside the name and the modified
                // line together.
                Grid.SetRowSpan(fileIcon, 2);
                item.Children.Add(fileIcon);

                var nameLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    Margin = new Thickness(0, 5, 0, 0),
                    FontSize = 19,
                    MaxLines = 2,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 1);
                item.Children.Add(nameLabel);

                var modifiedLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0, 0, 0, 5)
                };
                Grid.SetRow(modifiedLayout, 1);
                Grid.SetColumn(modifiedLayout, 1);

                var clockIcon = new SvgCachedImage
                {
                    Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://TorroVik.Utils.Images.clock.svg?assembly=TorroVik.Utils"),
                    HeightRequest = 18,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                modifiedLayout.Children.Add(clockIcon);

                var modifiedLabel = new Label
                {
                    TextColor = Color.FromRgb(198, 198, 198)
                };
                modifiedLabel.SetBinding(Label.TextProperty, "LastModifiedDateText");
                modifiedLayout.Children.Add(modifiedLabel);
                item.Children.Add(modifiedLayout);

                // A 48 by 48 area gives the tap target more room than the 24-wide checkbox alone,
                // and it is this layout, not the checkbox, that carries the command.
                var selectionLayout = new StackLayout
                {
                    WidthRequest = 48,
                    HeightRequest = 48,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetRow(selectionLayout, 0);
                Grid.SetColumn(selectionLayout, 2);
                Grid.SetRowSpan(selectionLayout, 2);

                var selectionTap = new TapGestureRecognizer();
                // The tap recognizer lives inside a cell whose BindingContext is the row item, so
                // it rebinds its own context to the list's BindingContext; otherwise "TapCommand"
                // would be looked up on the row item instead of the page's context.
                selectionTap.SetBinding(BindingContextProperty, new Binding("BindingContext", source: lstView));
                selectionTap.SetBinding(TapGestureRecognizer.CommandProperty, "TapCommand");
                // The row item is taken from the grid's BindingContext, so the command receives
                // the tapped row's object rather than the list's context set just above.
                selectionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
                selectionLayout.GestureRecognizers.Add(selectionTap);

                var selectionCheckBox = new TorroVik.Utils.CustomViews.CheckBox
                {
                    Margin = new Thickness(0, 12, 0, 0),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 24
                };
                // TwoWay keeps IsSelected on the row item in step with the checkbox, so
                // Handle_Toggled fires both for user taps and for changes pushed from the item.
                selectionCheckBox.SetBinding(TorroVik.Utils.CustomViews.CheckBox.CheckedProperty, "IsSelected", BindingMode.TwoWay);
                selectionCheckBox.CheckedChanged += Handle_Toggled;
                selectionLayout.Children.Add(selectionCheckBox);
                item.Children.Add(selectionLayout);

                object separatorColor;
                // The page's own resources take priority, and the application resources are the
                // fallback; if neither holds "ButtonGrey", the indexer throws, and a value that is
                // not a Color fails at the cast below.
                if (!Resources.TryGetValue("ButtonGrey", out separatorColor))
                    separatorColor = Application.Current.Resources["ButtonGrey"];

                var separator = new BoxView
                {
                    HeightRequest = 1,
                    BackgroundColor = (Color)separatorColor,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(20, 0)
                };
                Grid.SetRow(separator, 2);
                Grid.SetColumn(separator, 0);
                Grid.SetColumnSpan(separator, 3);
                item.Children.Add(separator);

                return new ViewCell { View = item };
            });
        }
    }
}
