/*
 * Route settings stored in the SQLite table Route: warehouse, description, driver PIN, inventory
 * type, and flags for stock counts, cash bags and service calls.
 */
using SQLite;

namespace VendSysMobile.DomainModel
{
    [Table("Route")]
    public class RouteModel
    {
        public int Id { get; set; }
        public int WarehouseId { get; set; }
        public string Description { get; set; }
        public bool AutoConfirmStockCounts { get; set; }
        public string DriverPIN { get; set; }
        public bool DontRequireCashbags { get; set; }
        public int InventoryTypeId { get; set; }
        public bool MobileXPreventCreatingServiceCalls { get; set; }

        /// <summary>
        /// Returns Description for display.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
