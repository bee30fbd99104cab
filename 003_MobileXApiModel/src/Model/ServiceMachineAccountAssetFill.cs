/*
 * Describes one product filled into a machine lane during a restock; the Table attribute maps it
 * to a SQLite table, and each DataMember property is also carried when the object is serialized.
 */
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this stores information about a 
    /// product being filled in a planogram slot on a route. 
    /// </summary>
    [DataContract]
    [Table("ServiceMachineAccountAssetFill")]
    public class ServiceMachineAccountAssetFill
    {
        [DataMember]
        public int AssetId { get; set; }

        [DataMember]
        public int RestockId { get; set; }

        [DataMember]
        public int LaneIndex { get; set; }

        [DataMember]
        public string Lane { get; set; }

        [DataMember]
        public string Product { get; set; }
        
        [DataMember]
        public string ProductGroup { get; set; }
        
        /// <summary>
        /// Nullable so a row can carry no pick order, while the other int fields default to zero
        /// instead.
        /// </summary>
        [DataMember]
        public int? ProductGroupPickOrder { get; set; }

        [DataMember]
        public string ProductCategory { get; set; }
        
        /// <summary>
        /// Decimal keeps currency amounts exact in base ten, unlike float or double.
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
        
        [DataMember]
        public int Par { get; set; }
        
        [DataMember]
        public int QtyIn { get; set; }
        
        [DataMember]
        public int PickQty { get; set; }
        
        [DataMember]
        public string Package { get; set; }
        
        [DataMember]
        public int PackageUnits { get; set; }
        
        [DataMember]
        public string Section { get; set; }
    }
}
