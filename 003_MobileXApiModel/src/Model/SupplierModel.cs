using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores information about a supplier. 
    /// </summary>
    [DataContract]
    [Table("Supplier")]
    public class SupplierModel
    {
        /// <summary>
        /// The ID of this supplier.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// The supplier's name.
        /// </summary>
        [DataMember]
        public string SupplierName { get; set; }

        /// <summary>
        /// Distinguishes active and inactive items.
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
    }
}
