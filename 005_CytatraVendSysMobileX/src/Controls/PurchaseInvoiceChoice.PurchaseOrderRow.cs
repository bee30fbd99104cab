/*
 * Builds the list cell for a purchase invoice choice in code. The cell is a grid whose background,
 * first and third row heights, label texts and invoice label visibility all come from bindings on
 * the row's item. FindStyle gives each label its named style, looking first in this view's
 * resources and then in the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Cytatra.VendSysMobileX.Model;

namespace Cytatra.VendSysMobileX.Controls
{
    public partial class PurchaseInvoiceChoice : ContentView
    {
        private ViewCell CreateInvoiceCell()
        {
            var cell = new ViewCell();
            // Every cell this method creates subscribes ViewCell_Appearing, so that handler runs
            // each time a row appears.
            cell.Appearing += ViewCell_Appearing;

            // The outer grid adds 4 units above and below. The bound background sits on the inner
            // grid, so this margin stays unpainted between rows.
            var outerGrid = new Grid
            {
                Margin = new Thickness(0, 4, 0, 4)
            };

            var grid = new Grid
            {
                ColumnSpacing = 1,
                Margin = new Thickness(0)
            };
            grid.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");
            // The star widths split the space 55 to 45. At 300 units wide that gives about 165 and
            // 135, less the 1 unit of column spacing.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(55, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45, GridUnitType.Star) });

            var displayRow = new RowDefinition();
            displayRow.SetBinding(RowDefinition.HeightProperty, "DisplayStringRowHeight");
            grid.RowDefinitions.Add(displayRow);
            // The middle row has a fixed height of 25, while the bound item sets the heights of
            // the first and third rows.
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
            var confirmedRow = new RowDefinition();
            confirmedRow.SetBinding(RowDefinition.HeightProperty, "ConfirmedRowHeight");
            grid.RowDefinitions.Add(confirmedRow);

            var displayLabel = new Label();
            Grid.SetRow(displayLabel, 0);
            Grid.SetColumn(displayLabel, 0);
            displayLabel.SetBinding(Label.TextProperty, "DisplayString");
            displayLabel.Style = FindStyle("ListItemSubHeader");
            displayLabel.FontAttributes = FontAttributes.Bold;
            grid.Children.Add(displayLabel);

            var itemCountLabel = new Label();
            Grid.SetRow(itemCountLabel, 0);
            Grid.SetColumn(itemCountLabel, 1);
            itemCountLabel.SetBinding(Label.TextProperty, "ItemCount");
            itemCountLabel.Style = FindStyle("ListItemSubHeader");
            grid.Children.Add(itemCountLabel);

            var deliveryLabel = new Label();
            // With no column set, the delivery label falls into column 0.
            Grid.SetRow(deliveryLabel, 1);
            deliveryLabel.SetBinding(Label.TextProperty, new Binding("PurchaseOrder.DeliveryDate", stringFormat: "Deliver: {0:MMM dd yyyy}"));
            deliveryLabel.Style = FindStyle("ListItemSubHeader");
            grid.Children.Add(deliveryLabel);

            var idLabel = new Label();
            Grid.SetRow(idLabel, 1);
            Grid.SetColumn(idLabel, 1);
            idLabel.SetBinding(Label.TextProperty, new Binding("PurchaseOrder.Id", stringFormat: "ID: {0}"));
            idLabel.Style = FindStyle("ListItemSubHeader");
            grid.Children.Add(idLabel);

            var invoiceLabel = new Label();
            Grid.SetRow(invoiceLabel, 2);
            Grid.SetColumn(invoiceLabel, 0);
            // Spanning both columns lets the centered invoice text use the full row width.
            Grid.SetColumnSpan(invoiceLabel, 2);
            invoiceLabel.SetBinding(Label.TextProperty, "InvoiceDisplayString");
            invoiceLabel.Style = FindStyle("ListItemSubHeader");
            invoiceLabel.FontAttributes = FontAttributes.Bold;
            // The invoice line shows only while the item's Confirmed value is true.
            invoiceLabel.SetBinding(VisualElement.IsVisibleProperty, "Confirmed");
            invoiceLabel.HorizontalTextAlignment = TextAlignment.Center;
            grid.Children.Add(invoiceLabel);

            outerGrid.Children.Add(grid);
            cell.View = outerGrid;
            return cell;
        }

        private Style FindStyle(string key)
        {
            // A key found here that is not a Style gives null and stops the search. The
            // application's resources are not checked in that case.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as Style;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            // Neither source has the key, so the caller gets a null style.
            return null;
        }
    }
}
