/*
 * Builds in code the layout for one asset row: an outer grid with a content row and a hairline
 * row, holding a five-column grid of labels bound to Lane, Product, Price, Par and QtyIn, then a
 * separator line. The bindings use whatever binding context the returned grid is given. Label font
 * size depends on the device idiom, and the separator colour comes from resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    public partial class ServiceMachinesAssetInfoView : ContentView
    {
        private object LoadAssetRowTemplate()
        {
            var rowGrid = new Grid { HorizontalOptions = LayoutOptions.Fill };
            rowGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // A fixed height of 0.5 units makes the second row a hairline, so the separator placed
            // there draws as a thin divider.
            rowGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.5) });

            var detailGrid = new Grid { HorizontalOptions = LayoutOptions.Fill };
            Grid.SetColumn(detailGrid, 0);
            Grid.SetRow(detailGrid, 0);
            // Star widths 2:4:2:1:1 split the width in ten parts. On a 300-unit row, before column
            // spacing, Product gets 120, Lane and Price get 60 each, and Par and QtyIn get 30
            // each.
            detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var laneLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
            Grid.SetColumn(laneLabel, 0);
            Grid.SetRow(laneLabel, 0);
            laneLabel.SetBinding(Label.TextProperty, "Lane");
            SetIdiomFontSize(laneLabel);
            detailGrid.Children.Add(laneLabel);

            var productLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
            Grid.SetColumn(productLabel, 1);
            Grid.SetRow(productLabel, 0);
            productLabel.SetBinding(Label.TextProperty, "Product");
            SetIdiomFontSize(productLabel);
            detailGrid.Children.Add(productLabel);

            var priceLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
            Grid.SetColumn(priceLabel, 2);
            Grid.SetRow(priceLabel, 0);
            priceLabel.SetBinding(Label.TextProperty, "Price");
            SetIdiomFontSize(priceLabel);
            detailGrid.Children.Add(priceLabel);

            var parLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
            Grid.SetColumn(parLabel, 3);
            Grid.SetRow(parLabel, 0);
            parLabel.SetBinding(Label.TextProperty, "Par");
            SetIdiomFontSize(parLabel);
            detailGrid.Children.Add(parLabel);

            var qtyInLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
            Grid.SetColumn(qtyInLabel, 4);
            Grid.SetRow(qtyInLabel, 0);
            qtyInLabel.SetBinding(Label.TextProperty, "QtyIn");
            SetIdiomFontSize(qtyInLabel);
            detailGrid.Children.Add(qtyInLabel);

            rowGrid.Children.Add(detailGrid);

            // The BoxView has no height of its own, so it takes the 0.5-unit height of row 1 and
            // stretches across the full width.
            var separator = new BoxView
            {
                BackgroundColor = GetResourceColor("VendSysLight"),
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0)
            };
            Grid.SetColumn(separator, 0);
            Grid.SetRow(separator, 1);
            rowGrid.Children.Add(separator);

            return rowGrid;
        }

        /// <summary>
        /// Phones get 12 and tablets get 16. Any other idiom keeps the label's default size.
        /// </summary>
        private static void SetIdiomFontSize(Label label)
        {
            if (Device.Idiom == TargetIdiom.Phone)
                label.FontSize = 12;
            else if (Device.Idiom == TargetIdiom.Tablet)
                label.FontSize = 16;
        }

        private Color GetResourceColor(string key)
        {
            // Checks this view's own resources first, then falls back to the application
            // resources. The cast fails if the stored value is not a Color, and the application
            // lookup throws if the key is missing there too.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Color)value;
            return (Color)Application.Current.Resources[key];
        }
    }
}
