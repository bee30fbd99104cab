/*
 * Summary row of invoice history for one product and package, spread across three numbered columns
 * of quantity, each quantity and description, plus a new quantity, par and forecast quantity. Id
 * is a random identifier created on first read.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class InvoiceHistorySummaryView
    {
        /// <summary>
        /// Backing for Id; stays null until Id is first read.
        /// </summary>
        private string _Id;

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

        public string DescQty1
        {
            get;
            set;
        }

        public int Qty1
        {
            get;
            set;
        }

        public int EachQty1
        {
            get;
            set;
        }

        public int Qty2
        {
            get;
            set;
        }

        public int EachQty2
        {
            get;
            set;
        }

        public string DescQty2
        {
            get;
            set;
        }

        public int Qty3
        {
            get;
            set;
        }

        public int EachQty3
        {
            get;
            set;
        }

        public string DescQty3
        {
            get;
            set;
        }

        public string Product
        {
            get;
            set;
        }

        public int NewQty
        {
            get;
            set;
        }

        public int? Par
        {
            get;
            set;
        }

        public int PantryForecastQty
        {
            get;
            set;
        }

        public string Id
        {
            get 
            {
                // The first read creates a new GUID string and later reads return the same value.
                // Two rows for the same product still get different ids, and with no setter the id
                // cannot be supplied from outside.
                if(String.IsNullOrEmpty(_Id))
                {
                    _Id = Guid.NewGuid().ToString();
                }
                return _Id;
            }
        }
    }
}
