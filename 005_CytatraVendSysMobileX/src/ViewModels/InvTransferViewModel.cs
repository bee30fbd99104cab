using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Edits one inventory transfer, count or purchase invoice of the type in
    /// Session.TransferType: the one whose id is in Session.InvTransferId, or a new one. Each
    /// change of the lines is saved on the device at once; Transfer sends the document.
    /// </summary>
    public class InvTransferViewModel : ViewModel
    {
        private readonly IDataAccess dal;
        private bool allowEdit;
        private List<ProductWithPackageModel> products;

        public InvTransferViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            this.dal = dal;
            CancelCommand = new Command(async () => await Nav.PopAsync());
            PrintLabelCommand = new Command(async () => await PrintReport());
            EditProductsCommand = new Command(() => AllowEdit = !SelectedHeader.Posting);
            EntryDone = new Command(async () => await Save());
        }

        public bool IsRecountInventory { get; set; }

        public InvTransferHeader SelectedHeader { get; } = new InvTransferHeader();

        public ObservableCollection<InvTransferDetailItem> LstInvTransferDetails { get; } = new ObservableCollection<InvTransferDetailItem>();

        public bool AllowEdit
        {
            get => allowEdit;
            set
            {
                allowEdit = value;
                RaisePropertyChanged(nameof(AllowEdit));
            }
        }

        /// <summary>
        /// An adjustment may take stock away; every other document counts or moves zero or more.
        /// </summary>
        public int QuantityMinimum => Session.TransferType == TransferType.InventoryAdjustment ? -100000 : 0;

        /// <summary>
        /// The products that can be added: the supplier's for a purchase invoice, otherwise all.
        /// </summary>
        public List<ProductWithPackageModel> Products => products ?? (products = SelectedHeader.Transfer?.SupplierId is int supplierId
            ? dal.GetSupplierProducts(supplierId)
            : dal.GetProductsWithPackage());

        public ICommand CancelCommand { get; }
        public ICommand PrintLabelCommand { get; }
        public ICommand EditProductsCommand { get; }
        public ICommand EntryDone { get; }

        /// <summary>
        /// Takes the transfer from Session.InvTransferId the first time (a new one when there is
        /// none) and reloads its lines from the database.
        /// </summary>
        public async Task LoadData()
        {
            Utility.SaveMethodName($"InvTransferViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                IsBusy = true;
                await Task.Delay(100);
                if (SelectedHeader.Transfer == null)
                {
                    SelectedHeader.Transfer = (Session.InvTransferId.HasValue ? dal.GetInvTransfer(Session.InvTransferId.Value) : null) ?? NewTransfer();
                    Session.InvTransferId = null;
                }

                LstInvTransferDetails.Clear();
                foreach (var detail in dal.GetInvTransferDetails(SelectedHeader.Transfer.Id))
                {
                    LstInvTransferDetails.Add(new InvTransferDetailItem
                    {
                        Id = detail.Id,
                        ProductId = detail.ProductId,
                        ProductPackageId = detail.ProductPackageId,
                        Qty = detail.Qty ?? 0,
                        OrderQty = detail.OrderQty,
                        Product = detail.ProductDescription ?? detail.Description ?? DataCache.Products?.FirstOrDefault(p => p.Id == detail.ProductId)?.Description,
                        Package = DataCache.ProductPackages?.FirstOrDefault(p => p.Id == detail.ProductPackageId)?.Description
                    });
                }
                AllowEdit = !SelectedHeader.Posting;
                RaisePropertyChanged(nameof(QuantityMinimum));
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(LoadData));
            }
            finally
            {
                IsBusy = false;
            }
        }

        private InvTransferModel NewTransfer()
        {
            var type = Session.TransferType;
            int? routeId = Session.Driver?.Id ?? Session.SelectedVendSysLoginRouteId;
            int? warehouseId = Session.Driver?.WarehouseId ?? Session.SelectedVendSysLoginWarehouseId;
            // A requisition brings stock from the warehouse to the route; a return, waste, count or
            // inter-route transfer starts on the route; the warehouse documents stay in it.
            bool fromRoute = type == TransferType.RouteReturn || type == TransferType.RouteWaste || type == TransferType.RouteStockCount || type == TransferType.RouteTransfer;
            return new InvTransferModel
            {
                Id = dal.GetNextAvailableInvTransferId(),
                TransferDate = DateTime.Now,
                DateCreated = DateTime.Now,
                TransferTypeId = (int)type,
                TransferStatusId = (int)TransferStatus.InProgress,
                Source_RouteId = fromRoute ? routeId : null,
                Dest_RouteId = type == TransferType.RouteRequisition ? routeId : null,
                Source_WarehouseId = fromRoute || type == TransferType.PurchaseInvoice ? null : warehouseId,
                Dest_WarehouseId = type == TransferType.RouteReturn || type == TransferType.PurchaseInvoice ? warehouseId : null,
                IsRecountInventory = IsRecountInventory,
                IsNew = true,
                CreatedOnMobile = true
            };
        }

        /// <summary>
        /// Adds one of the product, on a new line or on the line that already has it.
        /// </summary>
        public async Task AddProduct(ProductWithPackageModel product)
        {
            var line = LstInvTransferDetails.FirstOrDefault(d => d.ProductId == product.Id && d.ProductPackageId == product.ProductPackageId);
            if (line == null)
            {
                line = new InvTransferDetailItem
                {
                    Id = dal.GetNextAvailableInvTransferDetailId(),
                    ProductId = product.Id,
                    ProductPackageId = product.ProductPackageId,
                    Product = product.Description,
                    Package = product.Package
                };
                LstInvTransferDetails.Add(line);
            }
            line.Qty++;
            await Save();
        }

        /// <summary>
        /// Adds the product (in the package) that the barcode is for.
        /// </summary>
        public async Task AddScannedProduct(string barcode)
        {
            Utility.SaveMethodName($"InvTransferViewModel: Function: {Utility.GetMethodName()}");
            var productBarcode = dal.GetProductBarcode(barcode);
            var product = productBarcode == null ? null : Products.FirstOrDefault(p => p.Id == productBarcode.ProductId && p.ProductPackageId == (productBarcode.ProductPackageId ?? 0));
            if (product == null)
            {
                await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound);
                return;
            }
            await AddProduct(product);
        }

        /// <summary>
        /// Writes the header and its lines to the database, in progress until transferred.
        /// </summary>
        public async Task Save()
        {
            Utility.SaveMethodName($"InvTransferViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var transfer = SelectedHeader.Transfer;
                // A line keeps the cost it was stored with (a purchase order's).
                var stored = dal.GetInvTransferDetails(transfer.Id).ToDictionary(d => d.Id, d => d.Cost);
                var details = LstInvTransferDetails.Select(d => new InvTransferDetailModel
                {
                    Id = d.Id,
                    InvTransferId = transfer.Id,
                    ProductId = d.ProductId,
                    ProductPackageId = d.ProductPackageId,
                    Qty = d.Qty,
                    OrderQty = d.OrderQty,
                    Cost = stored.TryGetValue(d.Id, out var cost) ? cost : null,
                    Description = d.Product
                }).ToList();
                if (dal.GetInvTransfer(transfer.Id) == null)
                {
                    dal.InsertInvTransfer(transfer, details, transfer.TransferStatusId == (int)TransferStatus.InProgress);
                }
                else
                {
                    dal.UpdateInvTransfer(transfer, details);
                }
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(Save));
            }
        }

        /// <summary>
        /// The last line is gone: the document is no longer kept.
        /// </summary>
        public Task DeleteInvTransferHeader()
        {
            Utility.SaveMethodName($"InvTransferViewModel: Function: {Utility.GetMethodName()}");
            dal.DeleteInvTransfer(SelectedHeader.Transfer.Id);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Closes the document and sends it when the device is online and the app isn't in offline
        /// mode; the answer tells the user what became of it.
        /// </summary>
        public async Task<string> TransferDocument()
        {
            Utility.SaveMethodName($"InvTransferViewModel: Function: {Utility.GetMethodName()}");
            var transfer = SelectedHeader.Transfer;
            // A count's zero is what was counted; any other document moves only lines with a quantity.
            bool counting = transfer.TransferTypeId == (int)TransferType.RouteStockCount || transfer.TransferTypeId == (int)TransferType.WarehouseStockCount;
            if (!LstInvTransferDetails.Any(d => counting || d.Qty != 0))
            {
                return "There is nothing to transfer.";
            }

            transfer.TransferStatusId = (int)TransferStatus.Open;
            await Save();
            if (!IsOnline || UseAppInOfflineMode)
            {
                return "The transfer is saved and will be sent when you synchronize.";
            }

            bool sent = await SyncService.Instance.SyncInventoryTransfer(dal.GetInvTransferFromId(transfer.Id));
            if (sent && transfer.TransferTypeId == (int)TransferType.PurchaseInvoice && transfer.OrderId.HasValue)
            {
                // The order (or the back office's invoice) that it receives is done with.
                dal.SetPurchaseOrderStatus(transfer.OrderId.Value, (int)TransferStatus.Posted);
            }
            return sent ? "The transfer was sent." : "The transfer is saved but could not be sent; it will be sent when you synchronize.";
        }

        public void DisposeObjects()
        {
            LstInvTransferDetails.Clear();
            products = null;
        }

        private async Task PrintReport()
        {
            Utility.SaveMethodName($"InvTransferViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var transfer = SelectedHeader.Transfer;
                // Only a transfer the server knows, with its positive id, has a report.
                if (transfer == null || transfer.Id <= 0)
                {
                    await ShowOkMessageAsync(Strings.Error, "Transfer the document before printing it");
                    return;
                }

                var rParams = new ReportParams(3, Session.Driver?.Id ?? 0, transfer.TransferDate);
                rParams.Params.Add("warehouseId", (transfer.Source_WarehouseId ?? transfer.Dest_WarehouseId ?? Session.SelectedVendSysLoginWarehouseId).ToString());
                rParams.Params.Add("invTransferId", transfer.Id.ToString());
                rParams.Params.Add("transferTypeId", transfer.TransferTypeId.ToString());
                await ShowReport(rParams, App.Locator.WebClient);
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(PrintReport));
            }
        }

        /// <summary>
        /// The transfer being edited. Posting once it is confirmed or posted: then it is only
        /// shown.
        /// </summary>
        public class InvTransferHeader
        {
            public InvTransferModel Transfer { get; set; }

            public bool Posting => Transfer?.TransferStatusId == (int)TransferStatus.Confirmed || Transfer?.TransferStatusId == (int)TransferStatus.Posted;
        }
    }
}
