/*
 * Builds the view tree for one service-call row in code. The row has a status icon, a stack of
 * text labels, a thin vertical divider, a map icon and a bottom rule. Most bindings resolve
 * against the row's own item, but the map icon's image and tap command bind to the page's
 * BindingContext through source: this. Tapping the text block calls the page's
 * ServiceCallTapGestureRecognizer_Tapped, and tapping the map icon runs ViewLocationCommand with
 * the row's item as its parameter.
 */
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class ServiceCallsPage : ContentPage
    {
        /// <summary>
        /// Each call creates new views and gesture recognizers, so no view instance is shared
        /// between rows. The object return type matches the Func&lt;object&gt; that a Xamarin.Forms
        /// DataTemplate accepts.
        /// </summary>
        private object LoadDataTemplate()
        {
            var statusImage = new Image
            {
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 20,
                Margin = new Thickness(5, 10, 0, 0)
            };
            // The image source comes from the item's StatusImage. VerticalOptions Start keeps the
            // icon level with the first text line when the text block grows taller.
            statusImage.SetBinding(Image.SourceProperty, "StatusImage");

            var accountLabel = new Label
            {
                TextColor = (Color)Application.Current.Resources["VendSysLight"],
                FontSize = new OnIdiom<double> { Phone = 18, Tablet = 24 },
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5, 5, 0, 0)
            };
            accountLabel.SetBinding(Label.TextProperty, "AccountLocationPlacement");
            // The account and warehouse labels both sit in row 0 of the details grid, so the two
            // IsVisible flags decide which one shows. That row is Auto, so it collapses when both
            // flags are false.
            accountLabel.SetBinding(VisualElement.IsVisibleProperty, "IsAccountServiceCall");

            var warehouseLabel = new Label
            {
                TextColor = (Color)Application.Current.Resources["VendSysLight"],
                FontSize = new OnIdiom<double> { Phone = 18, Tablet = 24 },
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5, 5, 0, 0)
            };
            warehouseLabel.SetBinding(Label.TextProperty, "WarehouseDescription");
            warehouseLabel.SetBinding(VisualElement.IsVisibleProperty, "IsWarehouseServiceCall");

            // Each channel is divided by 255f because this Color constructor takes floats from 0
            // to 1. For example, 47/255f is about 0.184.
            var addressLabel = new Label
            {
                FontSize = new OnIdiom<double> { Phone = 16, Tablet = 20 },
                FontAttributes = FontAttributes.None,
                TextColor = new Color(47 / 255f, 62 / 255f, 70 / 255f),
                Margin = new Thickness(5)
            };
            // The address keeps a uniform margin of 5, which spaces it from the title above and
            // the complaint below.
            addressLabel.SetBinding(Label.TextProperty, "Address");

            var complaintLabel = new Label
            {
                TextColor = (Color)Application.Current.Resources["VendSysDark"],
                FontSize = new OnIdiom<double> { Phone = 18, Tablet = 24 },
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5, 0, 0, 0)
            };
            complaintLabel.SetBinding(Label.TextProperty, "AssetComplaint");

            var callReasonLabel = new Label
            {
                FontSize = new OnIdiom<double> { Phone = 16, Tablet = 20 },
                FontAttributes = FontAttributes.None,
                TextColor = new Color(47 / 255f, 62 / 255f, 70 / 255f),
                Margin = new Thickness(5, 0, 0, 0)
            };
            callReasonLabel.SetBinding(Label.TextProperty, "CallReason");
            // When CallReasonVisible is false, the hidden label leaves its Auto row at zero
            // height, so the lower rows close up.
            callReasonLabel.SetBinding(VisualElement.IsVisibleProperty, "CallReasonVisible");

            var timeElapsedLabel = new Label
            {
                FontSize = new OnIdiom<double> { Phone = 16, Tablet = 20 },
                TextColor = new Color(47 / 255f, 62 / 255f, 70 / 255f),
                FontAttributes = FontAttributes.None,
                Margin = new Thickness(5, 0, 0, 0)
            };
            timeElapsedLabel.SetBinding(Label.TextProperty, "TimeElapsed");
            // The binding path is spelled exactly as written here, and it must match the item's
            // property name for the label to show.
            timeElapsedLabel.SetBinding(VisualElement.IsVisibleProperty, "TimeElapsedVisisble");

            var serviceCallTap = new TapGestureRecognizer();
            // Every row subscribes the same page handler, so that handler serves all rows.
            serviceCallTap.Tapped += ServiceCallTapGestureRecognizer_Tapped;

            var details = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                },
                GestureRecognizers = { serviceCallTap },
                Children =
                {
                    { accountLabel, 0, 0 },
                    { warehouseLabel, 0, 0 },
                    { addressLabel, 0, 1 },
                    { complaintLabel, 0, 2 },
                    { callReasonLabel, 0, 3 },
                    { timeElapsedLabel, 0, 4 },
                },
            };
            // Each row's text block gets the item's Id as its AutomationId, so rows can be told
            // apart.
            details.SetBinding(Element.AutomationIdProperty, "Id");

            var separator = new BoxView
            {
                BackgroundColor = Color.LightGray,
                WidthRequest = 2,
                Margin = new Thickness(0),
                VerticalOptions = LayoutOptions.Fill
            };

            var viewLocationTap = new TapGestureRecognizer();
            // With source: this, the path resolves from the page rather than the row item, so
            // ViewLocationCommand is read from the page's own BindingContext.
            viewLocationTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewLocationCommand", source: this));
            // The path "." passes the row's whole binding context, the service-call item, as the
            // command parameter.
            viewLocationTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

            var mapImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 20,
                Margin = new Thickness(5, 0, 5, 0),
                GestureRecognizers = { viewLocationTap }
            };
            // The source is the page's context, so every row shows the same MapIcon.
            mapImage.SetBinding(Image.SourceProperty, new Binding("BindingContext.MapIcon", source: this));

            // Columns run icon (Auto), details (Star, taking the remaining width), separator
            // (Auto, 2 wide), then map icon (Auto). The text therefore wraps while the icons keep
            // their size.
            var content = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto },
                },
                Children =
                {
                    { statusImage, 0, 0 },
                    { details, 1, 0 },
                    { separator, 2, 0 },
                    { mapImage, 3, 0 },
                },
            };

            // A 1.5-unit light gray rule that spans the full width below each row.
            var bottomLine = new BoxView
            {
                BackgroundColor = Color.LightGray,
                Margin = new Thickness(0),
                HeightRequest = 1.5,
                HorizontalOptions = LayoutOptions.Fill,
            };

            // The star row holds the content and the Auto row holds the rule. The rule therefore
            // always sits directly beneath the content at its own height.
            return new Grid
            {
                Padding = new Thickness(0),
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = GridLength.Auto },
                },
                Children =
                {
                    { content, 0, 0 },
                    { bottomLine, 0, 1 },
                },
            };
        }
    }
}
