/*
 * Header of a past invoice: id, account and transfer date.
 */
using System;

namespace VendSysMobile.DomainModel
{
    public class InvoiceHistoryModel
    {
        public int Id { get; set; }
        public int AccountId { get; set; }
        public DateTime TransferDate { get; set; }
    }
}
