/*
 * Builds the list-cell template for one folder entry. It lays out a three-row, three-column grid
 * holding a folder icon, name and file-count labels, a last-modified line with a clock icon, a
 * tappable selection checkbox and a bottom separator. The labels and the checkbox bind to
 * properties of the row's binding context, so the template holds no data itself and is filled in
 * when the list assigns an item to the cell. Tapping the checkbox area runs a list-level
 * TapCommand with the row's item as its parameter, and the checkbox's own CheckedChanged event
 * goes to Handle_Toggled. GetResourceColor resolves the separator colour by checking page
 * resources before application resources.
 */
using FFImageLoading.Svg.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;

using TorroVik.Projektmanager.ViewModel;
using TorroVik.Utils;

namespace TorroVik.Projektmanager
{
    public partial class ProjektmanagerPage : ContentPage
    {
        /// <summary>
        /// Each call builds a fresh, independent cell. The columns are 1* and 4* for the icon and
        /// text, plus a fixed 80 units for the checkbox, so a 380-unit row leaves 300 units that
        /// split into 60 and 240.
        /// </summary>
        private ViewCell CreateFolderCell()
        {
            var item = new Grid
            {
                StyleId = "Item",
                RowSpacing = 0,
                ColumnSpacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            // The rows hold the name line, the date line and a 1-unit row for the separator.
            item.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            item.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            item.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            item.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            item.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            item.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });

            // Folder icon
            var folderIcon = new SvgCachedImage
            {
                Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://TorroVik.Utils.Images.ordner.svg?assembly=TorroVik.Utils"),
                Margin = new Thickness(10, 10, 0, 10),
                HeightRequest = 32,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(folderIcon, 0);
            Grid.SetColumn(folderIcon, 0);
            // Spanning both auto rows centres the icon against the name and date lines together
            // rather than against the name alone.
            Grid.SetRowSpan(folderIcon, 2);
            item.Children.Add(folderIcon);

            // Name and file count
            var header = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 4
            };
            Grid.SetRow(header, 0);
            Grid.SetColumn(header, 1);
            header.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            // This star column takes up the leftover width, so the two auto columns stay packed
            // left and the count sits directly after the name.
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var nameLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(0, 5, 0, 0),
                FontSize = 19,
                MaxLines = 2,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalOptions = LayoutOptions.End
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            Grid.SetRow(nameLabel, 0);
            Grid.SetColumn(nameLabel, 0);
            header.Children.Add(nameLabel);

            var countLabel = new Label
            {
                VerticalOptions = LayoutOptions.End,
                WidthRequest = 30,
                Margin = new Thickness(0, 0, 0, 2)
            };
            countLabel.SetBinding(Label.TextProperty, new Binding("CountFilesText"));
            Grid.SetRow(countLabel, 0);
            Grid.SetColumn(countLabel, 1);
            header.Children.Add(countLabel);

            item.Children.Add(header);

            // Last modified date
            var dateStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 0, 0, 5)
            };
            Grid.SetRow(dateStack, 1);
            Grid.SetColumn(dateStack, 1);

            var clockIcon = new SvgCachedImage
            {
                Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://TorroVik.Utils.Images.clock.svg?assembly=TorroVik.Utils"),
                HeightRequest = 18,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            dateStack.Children.Add(clockIcon);

            var dateLabel = new Label
            {
                TextColor = Color.FromRgb(198, 198, 198)
            };
            dateLabel.SetBinding(Label.TextProperty, new Binding("LastParentOrChildModifiedDateText"));
            dateStack.Children.Add(dateLabel);

            item.Children.Add(dateStack);

            // Selection checkbox
            var checkStack = new StackLayout
            {
                WidthRequest = 48,
                HeightRequest = 48,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(checkStack, 0);
            Grid.SetColumn(checkStack, 2);
            Grid.SetRowSpan(checkStack, 2);

            var tap = new TapGestureRecognizer();
            // The tap recognizer takes its binding context from lstView rather than from the row,
            // so "TapCommand" resolves on the list's context, not on the folder item.
            tap.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: lstView));
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("TapCommand"));
            // The parameter is the grid's BindingContext, which is the row's item, so the command
            // receives the folder that was tapped.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
            checkStack.GestureRecognizers.Add(tap);

            var checkBox = new TorroVik.Utils.CustomViews.CheckBox
            {
                Margin = new Thickness(0, 12, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 24
            };
            // TwoWay writes checkbox changes back into the item's IsSelected. Handle_Toggled is
            // subscribed separately on every cell this method creates.
            checkBox.SetBinding(TorroVik.Utils.CustomViews.CheckBox.CheckedProperty, new Binding("IsSelected", BindingMode.TwoWay));
            checkBox.CheckedChanged += Handle_Toggled;
            checkStack.Children.Add(checkBox);

            item.Children.Add(checkStack);

            // Separator
            var separator = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = GetResourceColor("ButtonGrey"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(20, 0)
            };
            Grid.SetRow(separator, 2);
            Grid.SetColumn(separator, 0);
            // Spanning all three columns runs the line under the icon, text and checkbox, and the
            // 20-unit margin insets both ends.
            Grid.SetColumnSpan(separator, 3);
            item.Children.Add(separator);

            return new ViewCell { View = item };
        }

        private Color GetResourceColor(string key)
        {
            // Page resources are checked first so a key defined on the page wins over the
            // application-wide one; a null Resources skips straight to the fallback.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                // The cast assumes the stored value is a Color; any other type throws
                // InvalidCastException.
                return (Color)value;
            }

            // This falls back to the application dictionary, whose indexer throws if the key is
            // absent there too.
            return (Color)Application.Current.Resources[key];
        }
    }
}
