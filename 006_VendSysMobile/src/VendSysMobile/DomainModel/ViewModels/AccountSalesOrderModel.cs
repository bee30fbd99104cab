/*
 * The total of an account sales order, with its invoice id, invoice number and invoiced flag.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class AccountSalesOrderModel
    {
        public int OrderId { get; set; }
        public int? InvoiceId { get; set; }
        public string InvoiceNumber { get; set; }
        public decimal? OrderTotal { get; set; }
        public bool Invoiced { get; set; }
    }
}
