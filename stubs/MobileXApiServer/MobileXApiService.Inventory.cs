// Stand-in for the back-office server: inventory. A transfer or count the app sends (SaveInvTransfer) is kept in
// InvTransfers and moves the stock of the warehouses and routes (seed "Stock", the units each holds before the kept
// transfers); a micromarket count (SaveMarketProductCount) is kept as the market's stock of the product.
// GetDriverReport builds a transfer's report (2: a stock count's variance, 3: the transfer) as a PDF with PdfPig,
// from that data, for the route, date and type asked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using ReportType = Cytatra.VendSysMobileX.Model.ReportType;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        static readonly int[] SalesTypes = { (int)TransferType.SalesOrder, (int)TransferType.SalesInvoice, (int)TransferType.SalesCredit };

        /// <summary>
        /// A transfer (anything but a sale) is kept with its lines, in place of the one it replaces.
        /// </summary>
        void KeepInvTransfer(SyncInvTransferModel invTransfer)
        {
            if (SalesTypes.Contains(invTransfer.TransferTypeId))
            {
                return;
            }
            store.InvTransfers.RemoveAll(t => t.Id == invTransfer.Id);
            store.InvTransferDetails.RemoveAll(d => d.InvTransferId == invTransfer.Id);
            var transfer = RouteDatabaseBuilder.Copy<InvTransferModel>(invTransfer);
            transfer.Details = null;
            transfer.IsNew = false;
            store.InvTransfers.Add(transfer);
            foreach (var line in invTransfer.Details ?? new SyncInvTransferDetailModel[0])
            {
                var detail = RouteDatabaseBuilder.Copy<InvTransferDetailModel>(line);
                detail.Id = store.NextId++;
                detail.InvTransferId = transfer.Id;
                store.InvTransferDetails.Add(detail);
            }
        }

        public BaseResponse SaveMarketProductCount(Credential credential, ObservableCollection<MarketProductCountModel> marketProductCounts)
        {
            foreach (var count in marketProductCounts ?? new ObservableCollection<MarketProductCountModel>())
            {
                store.MarketProductCounts.RemoveAll(c => c.AssetId == count.AssetId && c.ProductId == count.ProductId);
                store.MarketProductCounts.Add(count);
            }
            return Keep(credential, marketProductCounts);
        }

        /// <summary>
        /// The units of a product at a place ("W1" a warehouse, "R101" a route): the seed's, moved by each transfer
        /// kept before the one given (all when none). A count sets what it counts, an adjustment adds to its
        /// warehouse, any other transfer takes from its source and gives to its destination.
        /// </summary>
        int Stock(string place, int productId, int? beforeTransferId = null)
        {
            int units = store.Stock.Where(s => Place(s.WarehouseId, s.RouteId) == place && s.ProductId == productId).Sum(s => s.Qty);
            foreach (var transfer in store.InvTransfers.TakeWhile(t => t.Id != beforeTransferId))
            {
                string source = Place(transfer.Source_WarehouseId, transfer.Source_RouteId);
                string destination = Place(transfer.Dest_WarehouseId, transfer.Dest_RouteId);
                foreach (var detail in store.InvTransferDetails.Where(d => d.InvTransferId == transfer.Id && d.ProductId == productId))
                {
                    int qty = (detail.Qty ?? 0) * (store.ProductPackages.FirstOrDefault(p => p.Id == detail.ProductPackageId)?.Units ?? 1);
                    bool count = transfer.TransferTypeId == (int)TransferType.RouteStockCount || transfer.TransferTypeId == (int)TransferType.WarehouseStockCount;
                    if (source == place)
                    {
                        units = count ? qty : transfer.TransferTypeId == (int)TransferType.InventoryAdjustment ? units + qty : units - qty;
                    }
                    else if (destination == place)
                    {
                        units += qty;
                    }
                }
            }
            return units;
        }

        static string Place(int? warehouseId, int? routeId) => routeId.HasValue ? $"R{routeId}" : warehouseId.HasValue ? $"W{warehouseId}" : null;

        /// <summary>
        /// The report of a transfer (invTransferId), or of the route's transfers of a type (transferTypeId) on the
        /// report's date: 3 lists each one's lines with what its route or warehouse holds now, 2 sets each counted
        /// product against what was there before the count.
        /// </summary>
        public DriverReportResponse GetDriverReport(Credential credential, ReportParams reportParams)
        {
            var parameters = reportParams.Params ?? new Dictionary<string, string>();
            int? Param(string name) => parameters.TryGetValue(name, out var text) && int.TryParse(text, out int value) ? value : null;
            if (reportParams.ReportId == (int)ReportType.CurrentServiceCardStatus)
            {
                return ServiceCardStatusReport(reportParams);
            }
            if (reportParams.ReportId != (int)ReportType.StockCountVarianceReport && reportParams.ReportId != 3)
            {
                return new DriverReportResponse { Response = ResponseCode.Error, ErrorMessage = $"Report {reportParams.ReportId} is not available." };
            }
            int? transferId = Param("invTransferId");
            var transfers = store.InvTransfers.Where(t => transferId.HasValue ? t.Id == transferId
                : t.TransferTypeId == Param("transferTypeId") && t.TransferDate.Date == reportParams.ReportDate.Date && (t.Source_RouteId == reportParams.RouteId || t.Dest_RouteId == reportParams.RouteId)).ToList();
            if (!transfers.Any())
            {
                return new DriverReportResponse { Response = ResponseCode.NoData, ErrorMessage = "There is no transfer to report on." };
            }

            var lines = new List<string> { store.Company?.CompanyName, reportParams.ReportId == (int)ReportType.StockCountVarianceReport ? "Stock Count Variance" : "Inventory Transfer Report" };
            foreach (var transfer in transfers)
            {
                int? routeId = transfer.Source_RouteId ?? transfer.Dest_RouteId ?? (reportParams.RouteId > 0 ? reportParams.RouteId : null);
                int? warehouseId = transfer.Source_WarehouseId ?? transfer.Dest_WarehouseId ?? Param("warehouseId") ?? store.Routes.FirstOrDefault(r => r.Id == routeId)?.WarehouseId;
                string place = Place(transfer.Source_WarehouseId, transfer.Source_RouteId) ?? Place(transfer.Dest_WarehouseId, transfer.Dest_RouteId);
                lines.Add("");
                lines.Add($"Route: {store.Routes.FirstOrDefault(r => r.Id == routeId)?.Description ?? "-"}    Warehouse: {store.Warehouses.FirstOrDefault(w => w.Id == warehouseId)?.Description}");
                lines.Add($"{(TransferType)transfer.TransferTypeId} {transfer.Id}    Date: {transfer.TransferDate:yyyy-MM-dd}    Status: {(TransferStatus)transfer.TransferStatusId}");
                lines.Add(reportParams.ReportId == (int)ReportType.StockCountVarianceReport ? "Number   Product   Counted   Expected   Variance" : "Number   Product   Package   Qty   On hand");
                foreach (var detail in store.InvTransferDetails.Where(d => d.InvTransferId == transfer.Id))
                {
                    var product = store.Products.FirstOrDefault(p => p.Id == detail.ProductId);
                    if (reportParams.ReportId == (int)ReportType.StockCountVarianceReport)
                    {
                        int expected = Stock(place, detail.ProductId, transfer.Id);
                        lines.Add($"{product?.Number}   {product?.Description}   {detail.Qty}   {expected}   {(detail.Qty ?? 0) - expected}");
                    }
                    else
                    {
                        string package = store.ProductPackages.FirstOrDefault(p => p.Id == detail.ProductPackageId)?.Description ?? "Each";
                        lines.Add($"{product?.Number}   {product?.Description}   {package}   {detail.Qty}   {Stock(place, detail.ProductId)}");
                    }
                }
            }
            return new DriverReportResponse { pdfReport = Pdf(lines) };
        }

        /// <summary>
        /// The lines as the text of an A4 PDF, 14 points apart, in as many pages as they take.
        /// </summary>
        static byte[] Pdf(IEnumerable<string> lines)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            PdfPageBuilder page = null;
            double y = 0;
            foreach (var line in lines)
            {
                if (page == null || y < 40)
                {
                    page = builder.AddPage(PageSize.A4);
                    y = 800;
                }
                if (!string.IsNullOrEmpty(line))
                {
                    page.AddText(line, 10, new PdfPoint(40, y), font);
                }
                y -= 14;
            }
            return builder.Build();
        }
    }

    /// <summary>The units of a product that a warehouse (or, with RouteId, a route's truck) holds.</summary>
    public class StockLevel
    {
        public int? WarehouseId { get; set; }
        public int? RouteId { get; set; }
        public int ProductId { get; set; }
        public int Qty { get; set; }
    }
}
