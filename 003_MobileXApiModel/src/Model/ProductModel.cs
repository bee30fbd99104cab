/*
 * Holds the local copy of a product in the sqlite-net table Product: number, description, default
 * price and cost, group, class, packaging, deposit link and warehouse location, plus flags for
 * purchasing, requisition, OCS and food use. DefaultVendPrice and DefaultMarketPrice are nullable,
 * so a missing price is null and separate from 0.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("Product")]
    public class ProductModel
    {
        /// <summary>
        /// Id is the primary key but has no AutoIncrement, so callers must supply it. A plain
        /// Insert with an Id already in the table fails on the key constraint, while
        /// InsertOrReplace overwrites the existing row.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
        public decimal DefaultPrice { get; set; }
        public decimal Cost { get; set; }
        public int? ProductPackageId { get; set; }
        public int ProductGroupId { get; set; }
        public bool CanBePurchased { get; set; }
        public bool CanBeRequisitioned { get; set; }
        public bool AvailableForOCS { get; set; }
        public bool IsFoodItem { get; set; }
        public string ProductClassId { get; set; }
        public bool IsDeposit { get; set; }
        public int? Deposit_ProductId { get; set; }
        public string DepositRefundDescription { get; set; }
        public int? ProductFamilyId { get; set; }
        public int? BrandId { get; set; }
        public int? WarehouseSectionId { get; set; }
        public string WarehouseLocation { get; set; }
        public bool IsWarehouseProduct { get; set; }
        public bool IsProductGroup { get; set; }
        public decimal? DefaultVendPrice { get; set; }
        public decimal? DefaultMarketPrice { get; set; }
    }
}
