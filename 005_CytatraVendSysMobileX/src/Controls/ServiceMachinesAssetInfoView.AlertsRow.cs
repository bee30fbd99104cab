/*
 * Builds the row template for the asset info list: each item becomes a two-row grid with a label
 * bound to the item's Description and a thin separator line under it, colored from a resource
 * looked up at creation time.
 */
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    public partial class ServiceMachinesAssetInfoView : ContentView
    {
        private DataTemplate CreateAssetInfoTemplate()
        {
            // The factory lambda runs once for each item, so every row gets its own grid, label
            // and separator.
            return new DataTemplate(() =>
            {
                Grid grid = new Grid() { HorizontalOptions = LayoutOptions.Fill };

                grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                // The second row is 0.5 units tall so that the separator draws as a hairline.
                grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(0.5) });

                Label description = new Label()
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = new OnIdiom<double>() { Phone = 12, Tablet = 16 }
                };
                Grid.SetRow(description, 0);
                Grid.SetColumn(description, 0);
                description.SetBinding(Label.TextProperty, "Description");
                grid.Children.Add(description);

                BoxView separator = new BoxView() { Margin = new Thickness(0) };
                Grid.SetColumn(separator, 0);
                Grid.SetRow(separator, 1);

                object lightColor;
                // The lookup checks this view's own Resources first, then the application's
                // resources. If neither has the resource, the separator keeps the default BoxView
                // color. A value that isn't a Color throws InvalidCastException.
                if (Resources.TryGetValue("VendSysLight", out lightColor)
                    || (Application.Current != null && Application.Current.Resources.TryGetValue("VendSysLight", out lightColor)))
                {
                    separator.BackgroundColor = (Color)lightColor;
                }

                grid.Children.Add(separator);

                return grid;
            });
        }
    }
}
