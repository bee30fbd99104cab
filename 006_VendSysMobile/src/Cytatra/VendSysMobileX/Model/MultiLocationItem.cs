/*
 * Row for a product quantity at an account location within an inventory transfer, with an optional
 * package and par and a forecast quantity. The key, ProductPackageId and Par are nullable, so
 * absent values are stored as null rather than zero.
 */
using SQLite;

namespace Cytatra.VendsysMobileX.Model
{
    public class MultiLocationItem
    {
        /// <summary>
        /// With no AutoIncrement, the key holds whatever value the caller assigns.
        /// </summary>
        [PrimaryKey]
        public int? Id
        {
            get;
            set;
        }

        public int InvTransferId
        {
            get;
            set;
        }

        public int AccountId
        {
            get;
            set;
        }

        public int LocationId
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

        public bool NotDiscountable
        {
            get;
            set;
        }

        public int Qty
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
    }
}
