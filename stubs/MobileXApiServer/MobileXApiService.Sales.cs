// Stand-in for the back-office server: what the OCS sales of the app change in the store.
using System.Linq;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        /// <summary>
        /// A signed sales invoice joins its account's invoice history (its product lines, without
        /// deposits and returns), which the next route database holds.
        /// </summary>
        void AddInvoiceHistory(SyncInvTransferModel invTransfer)
        {
            if (invTransfer.TransferTypeId != (int)TransferType.SalesInvoice || invTransfer.AccountId == null || invTransfer.Signature == null)
            {
                return;
            }
            store.InvoiceHistory.RemoveAll(i => i.Id == invTransfer.Id);
            store.InvoiceHistoryDetails.RemoveAll(d => d.InvTransferId == invTransfer.Id);
            store.InvoiceHistory.Add(new InvoiceHistoryModel { Id = invTransfer.Id, AccountId = invTransfer.AccountId.Value, TransferDate = invTransfer.TransferDate });
            foreach (var detail in (invTransfer.Details ?? new SyncInvTransferDetailModel[0]).Where(d => d.ProductId > 0 && !d.IsDepositReturn && d.Qty > 0 && !store.Products.Any(p => p.Id == d.ProductId && p.IsDeposit)))
            {
                store.InvoiceHistoryDetails.Add(new InvoiceHistoryDetailModel
                {
                    Id = store.NextId++,
                    InvTransferId = invTransfer.Id,
                    ProductId = detail.ProductId,
                    ProductPackageId = detail.ProductPackageId,
                    Qty = detail.Qty.Value,
                    EachQty = detail.EachQty ?? 0
                });
            }
        }
    }
}
