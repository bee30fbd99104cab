/*
 * One product line of a past invoice: transfer id, product, optional package, quantity and each
 * quantity.
 */
namespace VendSysMobile.DomainModel
{
    public class InvoiceHistoryDetailModel
    {
        public int Id { get; set; }
        public int InvTransferId { get; set; }
        public int ProductId { get; set; }
        public int? ProductPackageId { get; set; }
        public int Qty { get; set; }
        public int EachQty { get; set; }
    }
}
