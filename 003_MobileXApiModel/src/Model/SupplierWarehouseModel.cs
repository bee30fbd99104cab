using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores information about a supplier's warehouse. 
    /// </summary>
    [DataContract]
    public class SupplierWarehouseModel
    {
        /// <summary>
        /// The ID of the supplier to which this warehouse belongs. 
        /// </summary>
        [DataMember]
        public int SupplierId { get; set; }

        /// <summary>
        /// The ID of the warehouse
        /// </summary>
        [DataMember]
        public int WarehouseId { get; set; }

        /// <summary>
        /// Distinguishes active and inactive items. 
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
    }
}
