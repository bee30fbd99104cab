/*
 * Maps the AccountPriceFull SQLite table: one row of price, ordering and tax data for a product at
 * an account, with no declared primary key.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("AccountPriceFull")]
    public class AccountPriceFullModel
    {
        public int AccountId { get; set; }

        public int ProductId { get; set; }

        public int? AccountProductPackageId { get; set; }

        public int? AccountProductPackageUnits { get; set; }

        public int MinimumOrderQty { get; set; }

        public int? MinimumUnits { get; set; }

        /// <summary>
        /// Nullable price, cost and quantity fields keep a missing value distinct from zero. The
        /// tax and soda rates are plain decimals that read 0 when unset.
        /// </summary>
        public decimal? AccountPackagePrice { get; set; }

        public int? StandardOrderQty { get; set; }

        public int? Par { get; set; }

        public int? LocationId { get; set; }

        public bool NotDiscountable { get; set; }

        public decimal TaxPercentRate { get; set; }

        public decimal TaxUnitRate { get; set; }

        public decimal OcsSodaUnitRatePerOz { get; set; }

        public decimal? AccountProductUnitCost { get; set; }

        public int? TaxMethod { get; set; }
        
        public bool IsAccountProduct { get; set; }
        public bool IsGroupProduct { get; set; }

        public int PantryForecastQty { get; set; }
    }
}
