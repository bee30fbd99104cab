/*
 * Serializable warehouse record that sqlite-net can also store, with flags for sections, lot and
 * temperature tracking, login and stock counts. It is built either empty or by copying a
 * WarehouseModel field by field, and its text form is its Description.
 */
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class Warehouse
    {
        /// <summary>
        /// sqlite-net's generic queries need a public parameterless constructor, so this one must
        /// stay now that a second constructor exists.
        /// </summary>
        public Warehouse()
        {
        }

        /// <summary>
        /// Each field is copied by hand, so a property added to both classes must also be added
        /// here or it keeps its default; a null argument throws NullReferenceException.
        /// </summary>
        public Warehouse(WarehouseModel warehouse)
        {
            Id = warehouse.Id;
            Description = warehouse.Description;
            Active = warehouse.Active;
            HasInventorySections = warehouse.HasInventorySections;
            LotNumberTrackingRequired = warehouse.LotNumberTrackingRequired;
            TemperatureTrackingRequired = warehouse.TemperatureTrackingRequired;
            DefaultInvTransferCategoryId = warehouse.DefaultInvTransferCategoryId;
            RequireVendSysLogin = warehouse.RequireVendSysLogin;
            RegionId = warehouse.RegionId;
            AutoConfirmStockCounts = warehouse.AutoConfirmStockCounts;
            InventoryTypeId = warehouse.InventoryTypeId;
            MobileXPreventCreatingServiceCalls = warehouse.MobileXPreventCreatingServiceCalls;
        }

        /// <summary>
        /// With no Table attribute, sqlite-net names the table after the class.
        /// </summary>
        [PrimaryKey]
        [DataMemberAttribute]
        public int Id { get; set; }

        [DataMemberAttribute]
        public string Description { get; set; }

        [DataMemberAttribute]
        public bool Active { get; set; }

        [DataMemberAttribute]
        public bool HasInventorySections { get; set; }

        [DataMemberAttribute]
        public bool LotNumberTrackingRequired { get; set; }

        [DataMemberAttribute]
        public bool TemperatureTrackingRequired { get; set; }

        [DataMemberAttribute]
        public int? DefaultInvTransferCategoryId { get; set; }

        [DataMemberAttribute]
        public bool RequireVendSysLogin { get; set; }

        [DataMemberAttribute]
        public int RegionId { get; set; }

        [DataMemberAttribute]
        public bool AutoConfirmStockCounts { get; set; }

        [DataMemberAttribute]
        public int InventoryTypeId { get; set; }

        [DataMemberAttribute]
        public bool MobileXPreventCreatingServiceCalls { get; set; }

        /// <summary>
        /// String formatting and list controls that show items through ToString display the
        /// description; the result is null when Description is unset.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
