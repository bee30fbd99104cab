/*
 * Maps rows of the SQLite table WarehouseProduct, one per warehouse and product. Each row holds
 * price, cost and floor price, the warehouse section and location, and flags for purchase,
 * requisition and OCS availability.
 */
using SQLite;

namespace VendSysMobile.DomainModel
{
    [Table("WarehouseProduct")]
    public class WarehouseProductModel
    {
        public int WarehouseId { get; set; }
        public int ProductId { get; set; }
        public decimal DefaultPrice { get; set; }
        public decimal Cost { get; set; }
        public decimal FloorPrice { get; set; }
        /// <summary>
        /// Both package ids are nullable, so a row may carry no package id at all.
        /// </summary>
        public int? ProductPackageId { get; set; }
        public int? WarehouseProductPackageId { get; set; }
        public bool CanBePurchased { get; set; }
        public bool CanBeRequisitioned { get; set; }
        public int ProductGroupId { get; set; }
        public bool AvailableForOCS { get; set; }
        public int? WarehouseSectionId { get; set; }
        public string WarehouseLocation { get; set; }
        public bool IsWarehouseProduct { get; set; }
        public bool IsProductGroup { get; set; }
    }
}
