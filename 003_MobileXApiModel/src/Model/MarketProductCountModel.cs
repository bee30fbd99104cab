/*
 * A DataContract record of one counted quantity for a product at an asset, taken at CountDateTime.
 * All four members are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class MarketProductCountModel
    {
        [DataMember]
        public int AssetId { get; set; }
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public DateTime CountDateTime { get; set; }
        [DataMember]
        public int Quantity { get; set; }
    }
}
