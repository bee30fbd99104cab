using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores information about 
    /// a supplier's connection to a certain product. 
    /// </summary>
    [DataContract]
    public class SupplierProductModel
    {
        /// <summary>
        /// The ID of the supplier in this connection. 
        /// </summary>
        [DataMember]
        public int SupplierId { get; set; }

        /// <summary>
        /// The ID of the product in this connection. 
        /// </summary>
        [DataMember]
        public int ProductId { get; set; }

        /// <summary>
        /// The ID of the supplier's warehouse that offers 
        /// this product. 
        /// </summary>
        [DataMember]
        public int WarehouseId { get; set; }

        /// <summary>
        /// Decimal, so a unit price such as 0.35 is held exactly.
        /// </summary>
        [DataMember]
        public decimal UnitPrice { get; set; }

        /// <summary>
        /// Null means no package is tied to this supplier product. On the wire it stays distinct
        /// from an explicit 0.
        /// </summary>
        [DataMember]
        public Nullable<int> ProductPackageId { get; set; }

        /// <summary>
        /// Distinguishes active and inactive items. 
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
    }
}
