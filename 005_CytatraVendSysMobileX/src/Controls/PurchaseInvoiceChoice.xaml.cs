/*
 * Builds in code a view with three collapsible sections for purchase orders, suppliers and saved
 * invoices, plus a cancel button. Every text, visibility flag, list source, selection and command
 * is bound by name to the view's BindingContext. Each list's row template comes from a small
 * loader class, which the DataTemplate calls once per row.
 */
using System;
using System.Linq;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using CommunityToolkit.Mvvm.Input;
using Xamarin.Essentials;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PurchaseInvoiceChoice : ContentView
    {
        private ListView purchaseOrderListView;
        private ListView supplierListView;
        private ListView purchaseInvoiceListView;

        /// <summary>
        /// The resource key must exist in application resources, or the lookup or the cast at the
        /// call site fails.
        /// </summary>
        private static object FindResource(string key)
        {
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Each header's label spans both columns so the whole bar takes the tap, and the arrow
        /// label sits over its 15-star column.
        /// </summary>
        private void InitializeComponent()
        {
            var mainGrid = new Grid
            {
                Margin = new Thickness(0),
                RowSpacing = 0
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Purchase orders header
            var purchaseOrderHeader = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                BackgroundColor = (Color)FindResource("PaleGray")
            };
            Grid.SetRow(purchaseOrderHeader, 0);
            purchaseOrderHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(85, GridUnitType.Star) });
            purchaseOrderHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) });

            var purchaseOrdersLabel = new Label
            {
                Margin = new Thickness(0),
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Fill,
                Style = (Style)FindResource("PrimaryLabelBegin"),
                FontAttributes = FontAttributes.Bold
            };
            Grid.SetColumn(purchaseOrdersLabel, 0);
            Grid.SetColumnSpan(purchaseOrdersLabel, 2);
            purchaseOrdersLabel.SetBinding(Label.TextProperty, "PurchaseOrdersLabel");
            var purchaseOrdersTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            purchaseOrdersTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowPurchaseOrdersTapped");
            purchaseOrdersLabel.GestureRecognizers.Add(purchaseOrdersTap);
            purchaseOrderHeader.Children.Add(purchaseOrdersLabel);

            var purchaseOrdersArrow = new Label
            {
                Margin = new Thickness(0),
                HeightRequest = 50,
                Style = (Style)FindResource("PrimaryLabelCenter"),
                FontAttributes = FontAttributes.Bold,
                FontSize = 36
            };
            Grid.SetColumn(purchaseOrdersArrow, 1);
            purchaseOrdersArrow.SetBinding(Label.TextProperty, "POUpOrDown");
            purchaseOrderHeader.Children.Add(purchaseOrdersArrow);

            mainGrid.Children.Add(purchaseOrderHeader);

            // Purchase orders section
            var purchaseOrderGrid = new Grid
            {
                Margin = new Thickness(0),
                RowSpacing = 0
            };
            Grid.SetRow(purchaseOrderGrid, 1);
            purchaseOrderGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowPurchaseOrders");
            purchaseOrderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            purchaseOrderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            purchaseOrderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var purchaseOrderLine = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = (Color)FindResource("VendSysDark")
            };
            Grid.SetRow(purchaseOrderLine, 0);
            purchaseOrderGrid.Children.Add(purchaseOrderLine);

            purchaseOrderListView = new ListView(ListViewCachingStrategy.RetainElement)
            {
                StyleId = "purchaseOrderListView",
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.Single,
                IsEnabled = true,
                BackgroundColor = Color.Transparent
            };
            Grid.SetRow(purchaseOrderListView, 1);
            purchaseOrderListView.SetBinding(ListView.ItemsSourceProperty, "PurchaseOrders");
            purchaseOrderListView.SetBinding(ListView.SelectedItemProperty, "SelectedPurchaseOrder");
            var purchaseOrderTemplateLoader = new PurchaseOrderTemplateLoader { root = this };
            var purchaseOrderTemplate = new DataTemplate(purchaseOrderTemplateLoader.LoadDataTemplate);
            purchaseOrderTemplateLoader.parentValues = new object[] { purchaseOrderTemplate, purchaseOrderListView, purchaseOrderGrid, mainGrid, this };
            purchaseOrderListView.ItemTemplate = purchaseOrderTemplate;
            purchaseOrderGrid.Children.Add(purchaseOrderListView);

            var noOrdersLabel = new Label
            {
                Text = "No Open Purchase Orders",
                TextColor = Color.LightGray,
                FontSize = 48,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(noOrdersLabel, 1);
            noOrdersLabel.SetBinding(VisualElement.IsVisibleProperty, "NoOrders");
            purchaseOrderGrid.Children.Add(noOrdersLabel);

            var purchaseOrderButton = new SfButton
            {
                Style = (Style)FindResource("BlueSfButton"),
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 5, 0, 5)
            };
            Grid.SetRow(purchaseOrderButton, 2);
            purchaseOrderButton.SetBinding(SfButton.TextProperty, "PurchaseOrdersButton");
            purchaseOrderButton.SetBinding(SfButton.CommandProperty, "PurchaseOrderButtonClicked");
            purchaseOrderGrid.Children.Add(purchaseOrderButton);

            mainGrid.Children.Add(purchaseOrderGrid);

            // Suppliers header
            var supplierHeader = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                BackgroundColor = (Color)FindResource("PaleGray")
            };
            Grid.SetRow(supplierHeader, 2);
            supplierHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(85, GridUnitType.Star) });
            supplierHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) });

            var supplierLabel = new Label
            {
                Margin = new Thickness(0),
                BackgroundColor = Color.Transparent,
                HeightRequest = 50,
                Style = (Style)FindResource("PrimaryLabelBegin"),
                FontAttributes = FontAttributes.Bold
            };
            Grid.SetColumn(supplierLabel, 0);
            Grid.SetColumnSpan(supplierLabel, 2);
            supplierLabel.SetBinding(Label.TextProperty, "SupplierLabel");
            var suppliersTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            suppliersTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowSuppliersTapped");
            supplierLabel.GestureRecognizers.Add(suppliersTap);
            supplierHeader.Children.Add(supplierLabel);

            var supplierArrow = new Label
            {
                Margin = new Thickness(0),
                HeightRequest = 50,
                Style = (Style)FindResource("PrimaryLabelCenter"),
                FontAttributes = FontAttributes.Bold,
                FontSize = 36
            };
            Grid.SetColumn(supplierArrow, 1);
            supplierArrow.SetBinding(Label.TextProperty, "SupplierUpOrDown");
            supplierHeader.Children.Add(supplierArrow);

            mainGrid.Children.Add(supplierHeader);

            // Suppliers section
            var supplierGrid = new Grid
            {
                Margin = new Thickness(0)
            };
            Grid.SetRow(supplierGrid, 3);
            supplierGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowSuppliers");
            supplierGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            supplierGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            supplierGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var supplierLine = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = (Color)FindResource("VendSysDark")
            };
            Grid.SetRow(supplierLine, 0);
            supplierGrid.Children.Add(supplierLine);

            supplierListView = new ListView(ListViewCachingStrategy.RetainElement)
            {
                StyleId = "supplierListView",
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                SelectionMode = ListViewSelectionMode.Single,
                IsEnabled = true
            };
            Grid.SetRow(supplierListView, 1);
            supplierListView.SetBinding(ListView.ItemsSourceProperty, "Suppliers");
            supplierListView.SetBinding(ListView.SelectedItemProperty, "SelectedSupplier");
            var supplierTemplateLoader = new SupplierTemplateLoader { root = this };
            var supplierTemplate = new DataTemplate(supplierTemplateLoader.LoadDataTemplate);
            supplierTemplateLoader.parentValues = new object[] { supplierTemplate, supplierListView, supplierGrid, mainGrid, this };
            supplierListView.ItemTemplate = supplierTemplate;
            supplierGrid.Children.Add(supplierListView);

            var purchaseInvoiceButton = new SfButton
            {
                Style = (Style)FindResource("BlueSfButton"),
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 5, 0, 5)
            };
            Grid.SetRow(purchaseInvoiceButton, 2);
            purchaseInvoiceButton.SetBinding(SfButton.TextProperty, "PurchaseInvoiceButton");
            purchaseInvoiceButton.SetBinding(SfButton.CommandProperty, "PurchaseInvoiceButtonClicked");
            supplierGrid.Children.Add(purchaseInvoiceButton);

            mainGrid.Children.Add(supplierGrid);

            // Saved invoices header
            var purchaseInvoiceHeader = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                BackgroundColor = (Color)FindResource("PaleGray")
            };
            Grid.SetRow(purchaseInvoiceHeader, 4);
            purchaseInvoiceHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(85, GridUnitType.Star) });
            purchaseInvoiceHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) });

            var purchaseInvoiceLabel = new Label
            {
                Margin = new Thickness(0),
                BackgroundColor = Color.Transparent,
                HeightRequest = 50,
                Style = (Style)FindResource("PrimaryLabelBegin"),
                FontAttributes = FontAttributes.Bold
            };
            Grid.SetColumn(purchaseInvoiceLabel, 0);
            Grid.SetColumnSpan(purchaseInvoiceLabel, 2);
            purchaseInvoiceLabel.SetBinding(Label.TextProperty, "PurchaseInvoiceHeader");
            var purchaseInvoicesTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            purchaseInvoicesTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowPurchaseInvoicesTapped");
            purchaseInvoiceLabel.GestureRecognizers.Add(purchaseInvoicesTap);
            purchaseInvoiceHeader.Children.Add(purchaseInvoiceLabel);

            var purchaseInvoiceArrow = new Label
            {
                Margin = new Thickness(0),
                HeightRequest = 50,
                Style = (Style)FindResource("PrimaryLabelCenter"),
                FontAttributes = FontAttributes.Bold,
                FontSize = 36
            };
            Grid.SetColumn(purchaseInvoiceArrow, 1);
            purchaseInvoiceArrow.SetBinding(Label.TextProperty, "PIUpOrDown");
            purchaseInvoiceHeader.Children.Add(purchaseInvoiceArrow);

            mainGrid.Children.Add(purchaseInvoiceHeader);

            // Saved invoices section
            var purchaseInvoiceGrid = new Grid
            {
                Margin = new Thickness(0),
                RowSpacing = 0
            };
            Grid.SetRow(purchaseInvoiceGrid, 5);
            purchaseInvoiceGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowPurchaseInvoices");
            purchaseInvoiceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            purchaseInvoiceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            purchaseInvoiceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var purchaseInvoiceLine = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = (Color)FindResource("VendSysDark")
            };
            Grid.SetRow(purchaseInvoiceLine, 0);
            purchaseInvoiceGrid.Children.Add(purchaseInvoiceLine);

            purchaseInvoiceListView = new ListView(ListViewCachingStrategy.RetainElement)
            {
                StyleId = "purchaseInvoiceListView",
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                SelectionMode = ListViewSelectionMode.Single,
                IsEnabled = true,
                HasUnevenRows = true
            };
            Grid.SetRow(purchaseInvoiceListView, 1);
            purchaseInvoiceListView.SetBinding(ListView.ItemsSourceProperty, "Invoices");
            purchaseInvoiceListView.SetBinding(ListView.SelectedItemProperty, "SelectedPurchaseInvoice");
            var purchaseInvoiceTemplateLoader = new PurchaseInvoiceTemplateLoader { root = this };
            var purchaseInvoiceTemplate = new DataTemplate(purchaseInvoiceTemplateLoader.LoadDataTemplate);
            purchaseInvoiceTemplateLoader.parentValues = new object[] { purchaseInvoiceTemplate, purchaseInvoiceListView, purchaseInvoiceGrid, mainGrid, this };
            purchaseInvoiceListView.ItemTemplate = purchaseInvoiceTemplate;
            purchaseInvoiceGrid.Children.Add(purchaseInvoiceListView);

            var noInvoicesLabel = new Label
            {
                Text = "No Saved Invoices",
                TextColor = Color.LightGray,
                FontSize = 48,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(noInvoicesLabel, 1);
            noInvoicesLabel.SetBinding(VisualElement.IsVisibleProperty, "NoInvoices");
            purchaseInvoiceGrid.Children.Add(noInvoicesLabel);

            var editPurchaseInvoiceButton = new SfButton
            {
                Style = (Style)FindResource("BlueSfButton"),
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 5, 0, 5)
            };
            Grid.SetRow(editPurchaseInvoiceButton, 2);
            editPurchaseInvoiceButton.SetBinding(SfButton.TextProperty, "EditPurchaseInvoiceButton");
            editPurchaseInvoiceButton.SetBinding(SfButton.CommandProperty, "EditPurchaseInvoiceButtonClicked");
            purchaseInvoiceGrid.Children.Add(editPurchaseInvoiceButton);

            mainGrid.Children.Add(purchaseInvoiceGrid);

            // Cancel
            var cancelButton = new SfButton
            {
                Style = (Style)FindResource("RedSfButton"),
                HeightRequest = 50,
                WidthRequest = 100,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 5, 0, 0)
            };
            Grid.SetRow(cancelButton, 6);
            cancelButton.SetBinding(SfButton.TextProperty, "ChoiceViewCancelLabel");
            cancelButton.SetBinding(SfButton.CommandProperty, "ChoiceViewCancelClicked");
            mainGrid.Children.Add(cancelButton);

            Content = mainGrid;
        }

        /// <summary>
        /// Builds a purchase order row.
        /// </summary>
        private sealed class PurchaseOrderTemplateLoader
        {
            internal PurchaseInvoiceChoice root;
            internal object[] parentValues;

            /// <summary>
            /// Called by the DataTemplate for each row and hands the work to the owning view.
            /// </summary>
            internal object LoadDataTemplate()
            {
                return root.CreateInvoiceCell();
            }
        }

        /// <summary>
        /// Builds a supplier row.
        /// </summary>
        private sealed class SupplierTemplateLoader
        {
            internal PurchaseInvoiceChoice root;
            internal object[] parentValues;

            /// <summary>
            /// Supplier rows are plain text cells showing SupplierName.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new TextCell();
                cell.SetBinding(TextCell.TextProperty, "SupplierName");
                return cell;
            }
        }

        /// <summary>
        /// Builds a saved invoice row.
        /// </summary>
        private sealed class PurchaseInvoiceTemplateLoader
        {
            internal PurchaseInvoiceChoice root;
            internal object[] parentValues;

            internal object LoadDataTemplate()
            {
                return root.CreateDeliveryItemTemplate().CreateContent();
            }
        }
    }

}
