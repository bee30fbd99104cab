// Stand-in for the back-office server: purchasing. The warehouse database holds the warehouse's purchase orders and
// suppliers' invoices still to receive (store PurchaseOrders); a purchase invoice the app sends (SaveInvTransfer) is
// kept as a transfer into its warehouse, which adds to that warehouse's stock, and posts the order it receives.
using System.Linq;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        /// <summary>
        /// A purchase invoice posts the order (or supplier's invoice) that it receives: the next warehouse
        /// database no longer holds it.
        /// </summary>
        void ReceivePurchaseOrder(SyncInvTransferModel invTransfer)
        {
            var order = store.PurchaseOrders.FirstOrDefault(o => o.Id == invTransfer.OrderId);
            if (invTransfer.TransferTypeId == (int)TransferType.PurchaseInvoice && order != null)
            {
                order.TransferStatusId = (byte)TransferStatus.Posted;
            }
        }
    }
}
