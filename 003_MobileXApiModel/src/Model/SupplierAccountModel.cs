using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores information about a supplier account. 
    /// </summary>
    [DataContract]
    public class SupplierAccountModel
    {
        /// <summary>
        /// The primary key of this supplier account record. 
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// The ID of the supplier to which this account belongs. 
        /// </summary>
        [DataMember]
        public int SupplierId { get; set; }

        /// <summary>
        /// The account number. 
        /// </summary>
        [DataMember]
        public string AccountNumber { get; set; }

        /// <summary>
        /// The account description. 
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// The ID of the warehouse associated with this account. 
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
