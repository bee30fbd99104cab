/*
 * Builds the row template for a single-choice list. Each row shows a bound description, a pair of
 * radio-style image buttons in the same cell, and a thin separator line. The two buttons bind
 * their visibility to IsSelected and IsNotSelected. Tapping either button sets CanClick to false
 * on the row's ServiceTypeOptions and flips its IsSelected. The handlers find that item through
 * the button's parent grid, so the buttons must stay direct children of the template grid.
 */
using Cytatra.VendSysMobileX.Controls;
using MobileXClient;

using System;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceCallEditView : ContentPage
    {
        #region Constructors
        public ServiceCallEditView()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The DataTemplate wraps a factory lambda, so every realized row gets its own grid,
        /// buttons and Clicked subscriptions.
        /// </summary>
        private DataTemplate CreateSingleItemSelectorTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                // Star widths split the row 8:2; for example, on a 500-unit-wide row the label
                // column gets 400 and the button column gets 100.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                // Row 0 holds the label and buttons, and row 1 holds the separator; both rows size
                // to their content.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var label = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(5, 0, 0, 0)
                };
                // Font size is set only for phone and tablet, so other idioms keep the default
                // label size.
                if (Device.Idiom == TargetIdiom.Phone)
                    label.FontSize = 16;
                else if (Device.Idiom == TargetIdiom.Tablet)
                    label.FontSize = 20;
                label.SetBinding(Label.TextProperty, "Description");
                Grid.SetRow(label, 0);
                Grid.SetColumn(label, 0);
                grid.Children.Add(label);

                var selectedButton = new ImageButton
                {
                    StyleId = "SingleItemSelectorSelectedButton",
                    HorizontalOptions = LayoutOptions.Center,
                    Source = "RadioBoxChecked2D.png",
                    HeightRequest = 24,
                    WidthRequest = 24,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    BackgroundColor = Color.White
                };
                // Both buttons sit in row 0, column 1 on top of each other, so which image shows
                // depends entirely on the IsSelected and IsNotSelected bindings.
                selectedButton.SetBinding(VisualElement.IsVisibleProperty, "IsSelected");
                Grid.SetRow(selectedButton, 0);
                Grid.SetColumn(selectedButton, 1);
                selectedButton.Clicked += SingleItemSelectorSelectedButton_Clicked;
                grid.Children.Add(selectedButton);

                var notSelectedButton = new ImageButton
                {
                    StyleId = "SingleItemSelectorNotSelectedButton",
                    HorizontalOptions = LayoutOptions.Center,
                    Source = "RadioBoxUnchecked2D.png",
                    HeightRequest = 24,
                    WidthRequest = 24,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    BackgroundColor = Color.White
                };
                notSelectedButton.SetBinding(VisualElement.IsVisibleProperty, "IsNotSelected");
                Grid.SetRow(notSelectedButton, 0);
                Grid.SetColumn(notSelectedButton, 1);
                notSelectedButton.Clicked += SingleItemSelectorNotSelectedButton_Clicked;
                grid.Children.Add(notSelectedButton);

                object lightColor;
                // The color is looked up in the page's resources first and then in the
                // application's resources; the unboxing cast to Color below needs one of them to
                // hold a Color under this key.
                if (!Resources.TryGetValue("VendSysLight", out lightColor))
                    Application.Current.Resources.TryGetValue("VendSysLight", out lightColor);

                var separator = new BoxView
                {
                    HeightRequest = 1,
                    BackgroundColor = (Color)lightColor,
                    HorizontalOptions = LayoutOptions.Fill,
                    Margin = new Thickness(0)
                };
                Grid.SetRow(separator, 1);
                // The separator spans both columns, so it runs under the label and the buttons
                // alike.
                Grid.SetColumnSpan(separator, 2);
                grid.Children.Add(separator);

                return grid;
            });
        }

        public void SingleItemSelectorSelectedButton_Clicked(object sender, EventArgs e)
        {
            // The sender is cast to ImageButton, and its Parent to Grid; that grid's
            // BindingContext is the row's ServiceTypeOptions item.
            var button = sender as ImageButton;
            var grid = button.Parent as Grid;
            var context = (grid.BindingContext as ServiceTypeOptions);
            context.CanClick = false;
            // Tapping the checked image deselects the item.
            context.IsSelected = false;
        }

        public void SingleItemSelectorNotSelectedButton_Clicked(object sender, EventArgs e)
        {
            var button = sender as ImageButton;
            var grid = button.Parent as Grid;
            var context = (grid.BindingContext as ServiceTypeOptions);
            context.CanClick = false;
            // Tapping the unchecked image selects the item; only this item's flag changes, and
            // nothing here touches other rows.
            context.IsSelected = true;
        }
    }
}
