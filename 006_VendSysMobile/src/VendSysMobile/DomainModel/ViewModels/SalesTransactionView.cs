/*
 * Each row gives one transfer's invoice number, type text, date, void flag and status id. IsVoid
 * and InvTransferStatusId are separate fields, so a void row still carries whatever status id was
 * loaded.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    /// <summary>
    /// Entity for listing sales transactions on settlement window
    /// </summary>
    public class SalesTransactionView
    {
        public int InvTransferId
        {
            get;
            set;
        }

        public string InvoiceNumber
        {
            get;
            set;
        }

        public string Type
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public bool IsVoid
        {
            get;
            set;
        }

        public int InvTransferStatusId
        {
            get;
            set;
        }
    }
}
