using System;
using System.Runtime.Serialization;


namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class transports information about 
    /// an operator's planogram adjustments. 
    /// </summary>
    [DataContract]
    public class SyncPlanogramBuilderDetailModel
    {
        /// <summary>
        /// Stocking position id
        /// </summary>
        [DataMember]
    	public int Id { get; set; }

        /// <summary>
        /// Stocking position product
        /// </summary>
        [DataMember]
    	public Nullable<int> ProductId { get; set; }
    	
        /// <summary>
        /// The product's unit price
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
    
        /// <summary>
        /// Unit par
        /// </summary>
        [DataMember]
        public int Par { get; set; }
    
        /// <summary>
        /// Unit max
        /// </summary>
        [DataMember]
        public int Max { get; set; }
    
        /// <summary>
        /// Distinguishes active and inactive items.
        /// </summary>
        [DataMember]
        public bool Enabled { get; set; }
    
        /// <summary>
        /// Machine id
        /// </summary>
        [DataMember]
        public int AssetId { get; set; }
    
        /// <summary>
        /// The 1-based count of shelves on the machine
        /// </summary>
        [DataMember]
        public int LaneIndex { get; set; }
    
        /// <summary>
        /// Vending machine model
        /// </summary>
        [DataMember]
        public int ModelId { get; set; }

        /// <summary>
        /// Distinguishes whether the mobile client is
        /// uploading the last asset and lane. This is valid
        /// when doing partial syncs. 
        /// </summary>
        [DataMember]
        public bool IsLastAssetLaneSync { get; set; }
    }
}
