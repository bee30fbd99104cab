/*
 * Builds a selectable list of purchase orders or invoices for delivery. The constructor gives the
 * control its own view model. A template factory lays out each row. An appearing handler marks a
 * row as selected by comparing its item with the view model's selected order and invoice. That
 * handler relies on the binding context still being this view model type.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Cytatra.VendSysMobileX.ViewModels;
using CommunityToolkit.Mvvm.Input;

namespace Cytatra.VendSysMobileX.Controls
{
    public partial class PurchaseInvoiceChoice : ContentView
    {
        public PurchaseInvoiceChoice()
        {
            InitializeComponent();

            // The appearing handler casts BindingContext to this view model type, so replacing it
            // with an object of another type makes that cast throw.
            BindingContext = new PurchaseInvoiceDeliverySelectionViewModel();
        }

        /// <summary>
        /// A row shows as selected while its order or invoice is the selected one.
        /// </summary>
        private void ViewCell_Appearing(object sender, EventArgs e)
        {
            var cell = (ViewCell)sender;
            var vm = (PurchaseInvoiceDeliverySelectionViewModel)BindingContext;
            // Comparison is by reference against both selected items, and the visual state is
            // chosen here at the moment the cell appears.
            VisualStateManager.GoToState(cell.View, cell.BindingContext == vm.SelectedPurchaseOrder || cell.BindingContext == vm.SelectedPurchaseInvoice ? "Selected" : "Normal");
        }

        private DataTemplate CreateDeliveryItemTemplate()
        {
            // The factory delegate runs once per created cell, so each cell gets its own grids,
            // labels and Appearing subscription.
            return new DataTemplate(() =>
            {
                var viewCell = new ViewCell();
                viewCell.Appearing += ViewCell_Appearing;

                // A top and bottom margin of 4 leaves 8 units between the backgrounds of adjacent
                // rows.
                var outerGrid = new Grid { Margin = new Thickness(0, 4, 0, 4) };

                var itemGrid = new Grid { ColumnSpacing = 1, Margin = new Thickness(0) };
                itemGrid.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");
                // Star widths 55 and 45 split the width proportionally; for example, a width of
                // 200 gives about 110 and 90, less the one-unit column spacing.
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(55, GridUnitType.Star) });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45, GridUnitType.Star) });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var displayLabel = new Label { Style = FindStyle("ListItemSubHeader"), FontAttributes = FontAttributes.Bold };
                Grid.SetRow(displayLabel, 0);
                Grid.SetColumn(displayLabel, 0);
                Grid.SetColumnSpan(displayLabel, 2);
                displayLabel.SetBinding(Label.TextProperty, "DisplayString");
                itemGrid.Children.Add(displayLabel);

                var deliveryDateLabel = new Label { Style = FindStyle("ListItemSubHeader") };
                // No column is set, so the date sits in column 0; the format shows "Received: "
                // followed by the abbreviated month, two-digit day and four-digit year.
                Grid.SetRow(deliveryDateLabel, 1);
                deliveryDateLabel.SetBinding(Label.TextProperty, "PurchaseInvoice.DeliveryDate", stringFormat: "Received: {0:MMM dd yyyy}");
                itemGrid.Children.Add(deliveryDateLabel);

                var itemCountLabel = new Label { Style = FindStyle("ListItemSubHeader") };
                Grid.SetRow(itemCountLabel, 1);
                Grid.SetColumn(itemCountLabel, 1);
                itemCountLabel.SetBinding(Label.TextProperty, "ItemCount");
                itemGrid.Children.Add(itemCountLabel);

                var invoiceLabel = new Label
                {
                    Style = FindStyle("ListItemSubHeader"),
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center
                };
                Grid.SetRow(invoiceLabel, 2);
                Grid.SetColumn(invoiceLabel, 0);
                Grid.SetColumnSpan(invoiceLabel, 2);
                invoiceLabel.SetBinding(Label.TextProperty, "InvoiceDisplayString");
                // The invoice line stays hidden and takes no space unless the item's Confirmed is
                // true.
                invoiceLabel.SetBinding(VisualElement.IsVisibleProperty, "Confirmed");
                itemGrid.Children.Add(invoiceLabel);

                outerGrid.Children.Add(itemGrid);
                viewCell.View = outerGrid;
                return viewCell;
            });
        }
    }
}
