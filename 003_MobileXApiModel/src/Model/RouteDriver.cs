/*
 * Describes a route and its driver with inventory and stock-count settings, serialized as a data
 * contract.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class RouteDriver
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool ShowTransactionCosts { get; set; }

        [DataMember]
        public int WarehouseId { get; set; }

        [DataMember]
        public bool AutoConfirmStockCounts { get; set; }

        [DataMember]
        public bool DontRequireCashbags { get; set; }

        [DataMember]
        public string DriverPIN { get; set; }

        [DataMember]
        public int InventoryTypeId { get; set; }

        [DataMember]
        public bool MobileXPreventCreatingServiceCalls { get; set; }

        /// <summary>
        /// Joins name and description with " - " when DriverName has text. For example, DriverName
        /// "Driver1" and Description "Route 5" give "Driver1 - Route 5", while an empty or null
        /// DriverName gives just "Route 5".
        /// </summary>
        public override string ToString()
        {
            if (!String.IsNullOrEmpty(DriverName))
                return DriverName + " - " + Description;
            return Description;
        }

    }
}
