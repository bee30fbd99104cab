/*
 * Warehouse settings record that the Table attribute maps to the SQLite table named Warehouse
 * instead of a table named after the class.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("Warehouse")]
    public class WarehouseModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public bool HasInventorySections { get; set; }
        public bool LotNumberTrackingRequired { get; set; }
        public bool TemperatureTrackingRequired { get; set; }
        /// <summary>
        /// Nullable, so a warehouse with no default transfer category stores NULL rather than 0.
        /// </summary>
        public int? DefaultInvTransferCategoryId { get; set; }
        public bool RequireVendSysLogin { get; set; }
        public int RegionId { get; set; }
        public bool AutoConfirmStockCounts { get; set; }
        public int InventoryTypeId { get; set; }
        public bool MobileXPreventCreatingServiceCalls { get; set; }

        /// <summary>
        /// Formatting the model yields Description, which is null when none is set.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
