namespace Cytatra.VendSysMobileX.Forms
{
    using Xamarin.Forms;

    /// <summary>
    /// Service calls page.
    /// </summary>
    public partial class ServiceCallsPage : ContentPage
    {
        /// <summary>
        /// Builds the view for one service call row. Plain binding paths resolve against that row's
        /// call item.
        /// </summary>
        private object LoadDataTemplate()
        {
            // The Star content row takes the height left between the two Auto separator rows.
            var topLineRow = new RowDefinition { Height = GridLength.Auto }; var contentRow = new RowDefinition { Height = GridLength.Star };
            var bottomLineRow = new RowDefinition { Height = GridLength.Auto };
            var topLine = new BoxView { BackgroundColor = Color.LightGray, Margin = 0, HeightRequest = 0.5, HorizontalOptions = LayoutOptions.Fill, };

            var statusImage = new Image
            {
                VerticalOptions = LayoutOptions.Start, HeightRequest = 20, Margin = new Thickness(5, 10, 0, 0),
            };
            statusImage.SetBinding(Image.SourceProperty, "StatusImage");

            var accountLabel = new Label { TextColor = GetResourceColor("VendSysLight"), FontSize = new OnIdiom<double> { Phone = 18, Tablet = 24 }, FontAttributes = FontAttributes.Bold, Margin = new Thickness(5, 5, 0, 0) };
            accountLabel.SetBinding(Label.TextProperty, "AccountLocationPlacement");
            // The account and warehouse labels share row 0, and these flags decide which one
            // shows. If both flags are true the labels overlap. If both are false, the Auto row
            // collapses to zero height.
            accountLabel.SetBinding(VisualElement.IsVisibleProperty, "IsAccountServiceCall");
            var warehouseLabel = new Label { TextColor = GetResourceColor("VendSysLight"), FontSize = new OnIdiom<double> { Phone = 18, Tablet = 24 }, FontAttributes = FontAttributes.Bold, Margin = new Thickness(5, 5, 0, 0) };
            warehouseLabel.SetBinding(Label.TextProperty, "WarehouseDescription");
            warehouseLabel.SetBinding(VisualElement.IsVisibleProperty, "IsWarehouseServiceCall");
            // Color components are fractions from 0 to 1, so the 0–255 values are divided by 255.
            // For example, 47 / 255 ≈ 0.184.
            var addressLabel = new Label { FontSize = new OnIdiom<double> { Phone = 16, Tablet = 20 }, FontAttributes = FontAttributes.None, TextColor = new Color(47.0 / 255, 62.0 / 255, 70.0 / 255, 1), Margin = new Thickness(5) };
            addressLabel.SetBinding(Label.TextProperty, "Address");
            var complaintLabel = new Label { TextColor = GetResourceColor("VendSysDark"), FontSize = new OnIdiom<double> { Phone = 18, Tablet = 24 }, FontAttributes = FontAttributes.Bold, Margin = new Thickness(5, 0, 0, 0) };
            complaintLabel.SetBinding(Label.TextProperty, "AssetComplaint");
            var reasonLabel = new Label { FontSize = new OnIdiom<double> { Phone = 16, Tablet = 20 }, FontAttributes = FontAttributes.None, TextColor = new Color(47.0 / 255, 62.0 / 255, 70.0 / 255, 1), Margin = new Thickness(5, 0, 0, 0) };
            reasonLabel.SetBinding(Label.TextProperty, "CallReason");
            var elapsedLabel = new Label { FontSize = new OnIdiom<double> { Phone = 16, Tablet = 20 }, TextColor = new Color(47.0 / 255, 62.0 / 255, 70.0 / 255, 1), FontAttributes = FontAttributes.None, Margin = new Thickness(5, 0, 0, 0) };
            elapsedLabel.SetBinding(Label.TextProperty, "TimeElapsed");

            var detailsTap = new TapGestureRecognizer();
            // Only the details grid opens the call, so taps on the status icon or the map icon do
            // not.
            detailsTap.Tapped += ServiceCallTapGestureRecognizer_Tapped;
            var detailsGrid = new Grid
            {
                Margin = 0, Padding = 0,
                RowDefinitions = { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } }, RowSpacing = 0,
                GestureRecognizers = { detailsTap },
                Children =
                {
                    { accountLabel, 0, 0 },
                    { warehouseLabel, 0, 0 },
                    { addressLabel, 0, 1 },
                    { complaintLabel, 0, 2 },
                    { reasonLabel, 0, 3 },
                    { elapsedLabel, 0, 4 },
                },
            };
            // Each row's details area gets the call's Id as its automation identifier.
            detailsGrid.SetBinding(Element.AutomationIdProperty, "Id");

            var locationTap = new TapGestureRecognizer();
            // The source is the page, so this path resolves against the page's view model rather
            // than the row's call. The "." parameter passes the row's own call item to the
            // command.
            locationTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewLocationCommand", source: this));
            locationTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            var mapImage = new Image
            {
                VerticalOptions = LayoutOptions.Center, HeightRequest = 20, Margin = new Thickness(5, 0, 5, 0),
                GestureRecognizers = { locationTap },
            };
            // The map icon comes from the page's view model, so every row shows the same image.
            mapImage.SetBinding(Image.SourceProperty, new Binding("BindingContext.MapIcon", source: this));

            return new Grid
            {
                RowDefinitions = { topLineRow, contentRow, bottomLineRow }, Padding = 0, RowSpacing = 0,
                Children =
                {
                    { topLine, 0, 0 },
                    {
                        new Grid
                        {
                            // Column 1 is Star so the details stretch. The Auto columns hold the
                            // status icon, the 2-unit divider and the map icon.
                            Margin = 0, Padding = 0, RowSpacing = 0, ColumnSpacing = 0,
                            ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Auto }, new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto }, new ColumnDefinition { Width = GridLength.Auto } },
                            Children =
                            {
                                { statusImage, 0, 0 },
                                { detailsGrid, 1, 0 },
                                { new BoxView { BackgroundColor = Color.LightGray, WidthRequest = 2, Margin = 0, VerticalOptions = LayoutOptions.Fill }, 2, 0 },
                                { mapImage, 3, 0 },
                            },
                        },
                        0, 1
                    },
                    { new BoxView { BackgroundColor = Color.LightGray, Margin = 0, HeightRequest = 0.5, HorizontalOptions = LayoutOptions.Fill }, 0, 2 },
                },
            };
        }

        private Color GetResourceColor(string key)
        {
            // Page-level resources are checked first, so a page key overrides the application key
            // of the same name.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (Color)value;
            }

            // The indexer throws if the key is not defined at application level either. The cast
            // throws if the value is not a Color.
            return (Color)Application.Current.Resources[key];
        }
    }
}
