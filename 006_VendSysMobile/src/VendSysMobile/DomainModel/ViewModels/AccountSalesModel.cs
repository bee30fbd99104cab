/*
 * One sales entry for an account: order and invoice ids, invoice number, price, delivery date,
 * type and location text, transaction type and transfer status ids, and the Invoiced and IsNew
 * flags.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class AccountSalesModel
    {
        public int Id { get; set; }
        public int? OrderId { get; set; }
        public int? InvoiceId { get; set; }
        public string InvoiceNumber { get; set; }
        public decimal? Price { get; set; }
        public bool Invoiced { get; set; }
        public string Type { get; set; }
        public string Location { get; set; }
        public bool IsNew { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public int TransactionTypeId { get; set; }
        public int TransferStatusId { get; set; }
    }
}
