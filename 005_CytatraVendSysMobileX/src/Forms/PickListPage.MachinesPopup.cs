/*
 * Builds the two row templates for the pick list page's list: a checkbox row for each item and a
 * bold header for each group. The checkbox is bound to each item's IsChecked and FullTitle values.
 * The header is bound to the group's Key and styled from a resource found by searching the page's
 * resources first, then the application's resources.
 */
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class PickListPage : ContentPage
    {
        /// <summary>
        /// Each use of the returned template builds a new checkbox inside a three-column grid. The
        /// checkbox sits in the middle star column, so it takes the remaining width; nothing is
        /// placed in the two auto columns.
        /// </summary>
        private DataTemplate CreatePickItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var checkBox = new SfCheckBox
                {
                    CheckedColor = Color.Green,
                    CornerRadius = 5,
                    TextColor = Color.Black,
                    FontSize = new OnIdiom<double> { Phone = 12, Tablet = 16 },
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(10, 0, 0, 0)
                };
                Grid.SetColumn(checkBox, 1);
                checkBox.SetBinding(ToggleButton.IsCheckedProperty, "IsChecked");
                checkBox.SetBinding(ToggleButton.TextProperty, "FullTitle");

                var grid = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };
                grid.Children.Add(checkBox);

                // Row height is fixed at 35 whether the font is the phone size or the tablet size.
                return new ViewCell
                {
                    Height = 35,
                    View = grid
                };
            });
        }

        private DataTemplate CreateBoldGroupHeaderTemplate()
        {
            return new DataTemplate(() =>
            {
                // If no resource has the key "ListItemGroupHeader", FindResource returns null and
                // the cast gives a null Style. The label then uses default styling, plus the bold
                // font and margin set here.
                var header = new Label
                {
                    Style = (Style)FindResource("ListItemGroupHeader"),
                    Margin = new Thickness(5, 0, 0, 0),
                    FontAttributes = FontAttributes.Bold
                };
                header.SetBinding(Label.TextProperty, "Key");

                return new ViewCell
                {
                    View = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Children = { header }
                    }
                };
            });
        }

        /// <summary>
        /// When both the page and the application define the same key, the page's value is used.
        /// The result is null when neither has the key, including when Application.Current is null.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            var appResources = Application.Current?.Resources;
            if (appResources != null && appResources.TryGetValue(key, out value))
                return value;

            return null;
        }
    }
}
