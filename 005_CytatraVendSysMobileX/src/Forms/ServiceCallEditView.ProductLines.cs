/*
 * Builds the row template for a service call's product lines and handles the page's back button.
 * Each row is a grid bound to a TechnicianServiceCallProduct: the description spans the top row,
 * with the number, planned quantity, used quantity and cost beneath it, and a thin separator
 * closes the row. Double-tapping a label gets the product from the label's BindingContext, then
 * either shows its figures or asks for a new decimal and writes it straight back to the product.
 * The back button defers to _providedBackAction when one is set.
 */
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Models;
using System;
using MobileXApiModel.Model.Technician;

using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class ServiceCallEditView : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // The provided action's result is returned as is, so it decides whether the back press
            // is consumed (true) or passed on to default handling (false).
            if (_providedBackAction != null)
            {
                return _providedBackAction();
            }

            return base.OnBackButtonPressed();
        }

        private DataTemplate CreateServiceCallProductTemplate()
        {
            return new DataTemplate(() =>
            {
                // Spacing and padding are zero so each row sits flush against the next one in the
                // list.
                var grid = new Grid
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                // Each row's AutomationId follows its item's ViewId, so each row can be told
                // apart.
                grid.SetBinding(Element.AutomationIdProperty, "ViewId");

                // Four star columns share the width equally, a quarter each.
                for (int column = 0; column < 4; column++)
                {
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                }
                // Auto-height rows: row 0 holds the description, row 1 the figures, row 2 the
                // separator.
                for (int row = 0; row < 3; row++)
                {
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }

                // Adds the label to the grid as well as returning it. A null handler means the
                // label has no gesture, and labels that are not centered get a 5-unit left margin
                // instead.
                Label CreateLabel(string path, int row, int column, bool centered, EventHandler doubleTapped)
                {
                    var label = new Label
                    {
                        FontSize = new OnIdiom<double> { Phone = 16, Tablet = 20 },
                        VerticalTextAlignment = TextAlignment.Center,
                        VerticalOptions = LayoutOptions.Fill
                    };
                    if (centered)
                    {
                        label.HorizontalTextAlignment = TextAlignment.Center;
                    }
                    else
                    {
                        label.Margin = new Thickness(5, 0, 0, 0);
                    }
                    label.SetBinding(Label.TextProperty, path);

                    if (doubleTapped != null)
                    {
                        // Only a double tap calls the handler.
                        var tap = new TapGestureRecognizer { NumberOfTapsRequired = 2 };
                        tap.Tapped += doubleTapped;
                        label.GestureRecognizers.Add(tap);
                    }

                    Grid.SetRow(label, row);
                    Grid.SetColumn(label, column);
                    grid.Children.Add(label);
                    return label;
                }

                var descriptionLabel = CreateLabel("Description", 0, 0, false, ServiceCallProduct_DoubleTapped);
                // CreateLabel sets only the row and column, so the span is added afterwards.
                Grid.SetColumnSpan(descriptionLabel, 4);
                // No handler is passed, so the product number cannot be edited from the row.
                CreateLabel("Number", 1, 0, false, null);
                CreateLabel("PlannedQty", 1, 1, true, PlannedQty_DoubleTapped);
                CreateLabel("UsedQty", 1, 2, true, UsedQty_DoubleTapped);
                // The label shows the text in CostString, while Cost_DoubleTapped edits the
                // numeric Cost.
                CreateLabel("CostString", 1, 3, true, Cost_DoubleTapped);

                var separator = new BoxView
                {
                    HeightRequest = 1,
                    HorizontalOptions = LayoutOptions.Fill,
                    Margin = new Thickness(0)
                };
                // A dynamic resource, so the colour follows later changes to "VendSysLight".
                separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "VendSysLight");
                Grid.SetRow(separator, 2);
                Grid.SetColumnSpan(separator, 4);
                grid.Children.Add(separator);

                return grid;
            });
        }

        /// <summary>
        /// Shows the product line's planned and used quantities and cost.
        /// </summary>
        private async void ServiceCallProduct_DoubleTapped(object sender, EventArgs e)
        {
            var value = ((BindableObject)sender).BindingContext as TechnicianServiceCallProduct;
            // The :C format shows the cost as currency in the current culture.
            await DisplayAlert(value.Description, $"Planned: {value.PlannedQty}\nUsed: {value.UsedQty}\nCost: {value.Cost:C}", Strings.OK);
        }

        /// <summary>
        /// Each quantity or cost column asks for its new value; an answer that is not a number
        /// leaves it as it was.
        /// </summary>
        private async void PlannedQty_DoubleTapped(object sender, EventArgs e)
        {
            var value = ((BindableObject)sender).BindingContext as TechnicianServiceCallProduct;
            // A cancelled prompt returns null and fails TryParse, just like text that is not a
            // number. For example, "2.5" sets 2.5, while "abc" or a cancel keeps the old value.
            if (decimal.TryParse(await DisplayPromptAsync("Planned Qty", value.Description, initialValue: value.PlannedQty.ToString(), keyboard: Keyboard.Numeric), out var qty))
            {
                value.PlannedQty = qty;
            }
        }

        private async void UsedQty_DoubleTapped(object sender, EventArgs e)
        {
            var value = ((BindableObject)sender).BindingContext as TechnicianServiceCallProduct;
            // Same pattern as the planned quantity, applied to UsedQty.
            if (decimal.TryParse(await DisplayPromptAsync("Used Qty", value.Description, initialValue: value.UsedQty.ToString(), keyboard: Keyboard.Numeric), out var qty))
            {
                value.UsedQty = qty;
            }
        }

        private async void Cost_DoubleTapped(object sender, EventArgs e)
        {
            var value = ((BindableObject)sender).BindingContext as TechnicianServiceCallProduct;
            // Writes the decimal Cost, not the CostString shown in the row.
            if (decimal.TryParse(await DisplayPromptAsync("Cost", value.Description, initialValue: value.Cost.ToString(), keyboard: Keyboard.Numeric), out var cost))
            {
                value.Cost = cost;
            }
        }
    }
}
