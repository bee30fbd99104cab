/*
 * One product line from invoice history, with quantity, each quantity, transfer date and optional
 * package and location ids. EachQty is stored on its own, not derived from Qty.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class InvoiceHistoryDetailView
    {
        public string Product
        {
            get;
            set;
        }

        public int ProductId
        {
            get;
            set;
        }

        public int? ProductPackageId
        {
            get;
            set;
        }

        public int Qty
        {
            get;
            set;
        }

        public int EachQty
        {
            get;
            set;
        }

        public DateTime TransferDate
        {
            get;
            set;
        }

        public int? LocationId
        {
            get;
            set;
        }
    }
}
