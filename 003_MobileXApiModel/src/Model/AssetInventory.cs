/*
 * Describes one lane of an asset's inventory for data contract transfer: lane index and code,
 * current quantity, product, price, par, barcode, two sort keys, and row and column.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class AssetInventory
    {
        [DataMember]
        public int LaneIndex { get; set; }

        [DataMember]
        public string LaneCode { get; set; }

        [DataMember]
        public Int32 CurrentQty { get; set; }

        [DataMember]
        public Int32 ProductId { get; set; }

        [DataMember]
        public Decimal Price { get; set; }

        [DataMember]
        public Int32 Par { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string SortA { get; set; }

        [DataMember]
        public string SortB { get; set; }

        /// <summary>
        /// Row and Col are sent alongside LaneIndex; this class does not derive one from the other.
        /// </summary>
        [DataMember]
        public int Row { get; set; }
        [DataMember]
        public int Col { get; set; }
    }
}
