/*
 * Loads the open purchase orders, suppliers and saved purchase invoices once, when built, and
 * shows them in three collapsible sections. Each of the three action buttons ends in OpenInvoice,
 * which puts the transfer type and id in Session and opens the transfer page on an invoice stored
 * in the local database. Receiving an order reuses the invoice already linked to it, or creates
 * one prefilled from the order's lines. A new supplier invoice starts with no lines. New invoices
 * take their ids from the data layer and use the login warehouse as their default destination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Chooses what a delivery is received against: an open purchase order, a supplier (a new
    /// invoice) or an invoice saved earlier. The invoice is then edited as a purchase invoice
    /// transfer on the transfer page.
    /// </summary>
    public class PurchaseInvoiceDeliverySelectionViewModel : ViewModel
    {
        /// <summary>
        /// The order section starts open and the other two start closed.
        /// </summary>
        private bool showPurchaseOrders = true;
        private bool showSuppliers;
        private bool showPurchaseInvoices;

        public PurchaseInvoiceDeliverySelectionViewModel()
        {
            Utility.SaveMethodName($"PurchaseInvoiceDeliverySelectionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // If a load throws, it and the lists after it stay null; NoOrders and NoInvoices
                // count null as empty.
                PurchaseOrders = Dal.GetPurchaseOrderDisplay();
                Suppliers = Dal.GetSuppliersWithProducts();
                Invoices = Dal.GetPurchaseInvoiceDisplay();
            }
            catch (Exception ex)
            {
                HandleException(ex, ".ctor");
            }

            // Each tap flips its section; the setter also raises the matching arrow text.
            ShowPurchaseOrdersTapped = new Command(() => ShowPurchaseOrders = !ShowPurchaseOrders);
            ShowSuppliersTapped = new Command(() => ShowSuppliers = !ShowSuppliers);
            ShowPurchaseInvoicesTapped = new Command(() => ShowPurchaseInvoices = !ShowPurchaseInvoices);
            PurchaseOrderButtonClicked = new Command(async () => await OnPurchaseOrderButtonClicked());
            PurchaseInvoiceButtonClicked = new Command(async () => await OnPurchaseInvoiceButtonClicked());
            EditPurchaseInvoiceButtonClicked = new Command(async () => await OnEditPurchaseInvoiceButtonClicked());
            ChoiceViewCancelClicked = new Command(async () => await Nav.PopAsync());
        }

        public List<PurchaseOrderDisplay> PurchaseOrders { get; }
        public List<SupplierModel> Suppliers { get; }
        public List<PurchaseInvoiceDisplay> Invoices { get; }
        public PurchaseOrderDisplay SelectedPurchaseOrder { get; set; }
        public SupplierModel SelectedSupplier { get; set; }
        public PurchaseInvoiceDisplay SelectedPurchaseInvoice { get; set; }

        /// <summary>
        /// Comparing with true makes a null list count as having no orders.
        /// </summary>
        public bool NoOrders => PurchaseOrders?.Any() != true;
        public bool NoInvoices => Invoices?.Any() != true;

        public string PurchaseOrdersLabel => "Receive an Order or Invoice";
        public string SupplierLabel => "New Invoice for a Supplier";
        public string PurchaseInvoiceHeader => "Saved Invoices";
        public string PurchaseOrdersButton => "Receive";
        public string PurchaseInvoiceButton => "New Invoice";
        public string EditPurchaseInvoiceButton => "Edit Invoice";
        public string ChoiceViewCancelLabel => Strings.Cancel;

        /// <summary>
        /// Shows ▲ while the section is open and ▼ while it is closed.
        /// </summary>
        public string POUpOrDown => ShowPurchaseOrders ? "▲" : "▼";
        public string SupplierUpOrDown => ShowSuppliers ? "▲" : "▼";
        public string PIUpOrDown => ShowPurchaseInvoices ? "▲" : "▼";

        public bool ShowPurchaseOrders
        {
            get => showPurchaseOrders;
            set
            {
                showPurchaseOrders = value;
                RaisePropertyChanged(nameof(ShowPurchaseOrders));
                RaisePropertyChanged(nameof(POUpOrDown));
            }
        }

        public bool ShowSuppliers
        {
            get => showSuppliers;
            set
            {
                showSuppliers = value;
                RaisePropertyChanged(nameof(ShowSuppliers));
                RaisePropertyChanged(nameof(SupplierUpOrDown));
            }
        }

        public bool ShowPurchaseInvoices
        {
            get => showPurchaseInvoices;
            set
            {
                showPurchaseInvoices = value;
                RaisePropertyChanged(nameof(ShowPurchaseInvoices));
                RaisePropertyChanged(nameof(PIUpOrDown));
            }
        }

        public ICommand ShowPurchaseOrdersTapped { get; }
        public ICommand ShowSuppliersTapped { get; }
        public ICommand ShowPurchaseInvoicesTapped { get; }
        public ICommand PurchaseOrderButtonClicked { get; }
        public ICommand PurchaseInvoiceButtonClicked { get; }
        public ICommand EditPurchaseInvoiceButtonClicked { get; }
        public ICommand ChoiceViewCancelClicked { get; }

        /// <summary>
        /// Makes an invoice of the order's lines (or of the back office's invoice, under its number),
        /// received as ordered until edited, and marks the order confirmed.
        /// </summary>
        async Task OnPurchaseOrderButtonClicked()
        {
            Utility.SaveMethodName($"PurchaseInvoiceDeliverySelectionViewModel: Function: {Utility.GetMethodName()}");
            var order = SelectedPurchaseOrder?.PurchaseOrder;
            if (order == null)
            {
                await ShowOkMessageAsync(Strings.Info, "Select an order or invoice first");
                return;
            }

            try
            {
                // An order received here already opens the invoice it was received on.
                var received = Dal.GetPurchaseInvoiceDisplay().FirstOrDefault(i => i.PurchaseInvoice.OrderId == order.Id);
                // The stored invoices are searched again, not the list loaded at start, so an
                // invoice created by an earlier tap on this screen is found.
                if (received != null)
                {
                    await OpenInvoice(received.PurchaseInvoice.Id);
                    return;
                }

                var invoice = NewInvoice(order.SupplierId);
                invoice.OrderId = order.Id;
                invoice.InvoiceNumber = order.InvoiceNumber;
                invoice.DeliveryDate = order.DeliveryDate;
                // The order's warehouse is used when it has one; otherwise the login warehouse set
                // by NewInvoice stays.
                invoice.Dest_WarehouseId = order.Dest_WarehouseId ?? invoice.Dest_WarehouseId;
                // GetNextAvailableInvTransferDetailId is called once per line as ToList runs, all
                // before InsertInvTransfer stores any of them. Qty starts equal to OrderQty, so an
                // ordered 12 starts as 12 received.
                var details = Dal.GetPurchaseOrderDetails(order.Id).Select(d => new InvTransferDetailModel
                {
                    Id = Dal.GetNextAvailableInvTransferDetailId(),
                    InvTransferId = invoice.Id,
                    ProductId = d.ProductId,
                    ProductPackageId = d.ProductPackageId,
                    OrderQty = d.OrderQty,
                    Qty = d.OrderQty,
                    Cost = d.Cost
                }).ToList();
                // Header and lines are inserted before the order's status is changed, so an
                // exception in the insert leaves the order unconfirmed.
                Dal.InsertInvTransfer(invoice, details, true);
                Dal.SetPurchaseOrderStatus(order.Id, (int)TransferStatus.Confirmed);
                await OpenInvoice(invoice.Id);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnPurchaseOrderButtonClicked));
            }
        }

        async Task OnPurchaseInvoiceButtonClicked()
        {
            Utility.SaveMethodName($"PurchaseInvoiceDeliverySelectionViewModel: Function: {Utility.GetMethodName()}");
            if (SelectedSupplier == null)
            {
                await ShowOkMessageAsync(Strings.Info, "Select a supplier first");
                return;
            }

            try
            {
                var invoice = NewInvoice(SelectedSupplier.Id);
                // An empty detail list is stored so the transfer page opens on an invoice with no
                // lines.
                Dal.InsertInvTransfer(invoice, new List<InvTransferDetailModel>(), true);
                await OpenInvoice(invoice.Id);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnPurchaseInvoiceButtonClicked));
            }
        }

        async Task OnEditPurchaseInvoiceButtonClicked()
        {
            Utility.SaveMethodName($"PurchaseInvoiceDeliverySelectionViewModel: Function: {Utility.GetMethodName()}");
            if (SelectedPurchaseInvoice == null)
            {
                await ShowOkMessageAsync(Strings.Info, "Select an invoice first");
                return;
            }

            // The invoice already exists in storage, so it is opened directly with nothing
            // created.
            await OpenInvoice(SelectedPurchaseInvoice.PurchaseInvoice.Id);
        }

        /// <summary>
        /// Shared by both creation paths; it takes a nullable supplier id and stamps both dates
        /// with the same moment's clock, read twice.
        /// </summary>
        private InvTransferModel NewInvoice(int? supplierId)
        {
            return new InvTransferModel
            {
                Id = Dal.GetNextAvailableInvTransferId(),
                TransferDate = DateTime.Now,
                DateCreated = DateTime.Now,
                TransferTypeId = (int)TransferType.PurchaseInvoice,
                TransferStatusId = (int)TransferStatus.InProgress,
                SupplierId = supplierId,
                Dest_WarehouseId = Session.SelectedVendSysLoginWarehouseId,
                IsNew = true,
                CreatedOnMobile = true
            };
        }

        /// <summary>
        /// Session is written before the push so the transfer page finds the type and id when it
        /// opens.
        /// </summary>
        private async Task OpenInvoice(int invTransferId)
        {
            Session.TransferType = TransferType.PurchaseInvoice;
            Session.InvTransferId = invTransferId;
            await Nav.PushAsync(App.Locator.InvTransferView);
        }
    }
}
