using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this model stores food tracking information
    /// about a product.
    /// </summary>
    [DataContract]
    public class SyncFoodProductModel
    {
        /// <summary>
        /// The id of the food product. 
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public Nullable<int> WarehouseId { get; set; }

        /// <summary>
        /// Null when no manufacture date was recorded. The expiry date below can never be null.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> ManufacturedDate { get; set; }

        /// <summary>
        /// Always present, so every food product row carries an expiry date.
        /// </summary>
        [DataMember]
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Distinguishes fresh and expired food.
        /// </summary>
        [DataMember]
        public int FoodStatusId { get; set; }

        /// <summary>
        /// The id of the route in use when the food product item was set. 
        /// </summary>
        [DataMember]
        public Nullable<int> RouteId { get; set; }

        [DataMember]
        public Nullable<DateTime> RequisitionDate { get; set; }

        /// <summary>
        /// The Id of the InvTransfer record that created this instance of Food Product.
        /// </summary>
        [DataMember]
        public Nullable<int> RestockId { get; set; }

        /// <summary>
        /// Null when the item is not placed in a lane, for example while it is still at a
        /// warehouse.
        /// </summary>
        [DataMember]
        public Nullable<int> LaneIndex { get; set; }

        /// <summary>
        /// Null when no product position applies to the item.
        /// </summary>
        [DataMember]
        public Nullable<int> ProductIndex { get; set; }

        [DataMember]
        public Nullable<DateTime> FillDate { get; set; }

        /// <summary>
        /// Modified flag.
        /// </summary>
        [DataMember]
        public int Modified { get; set; }

        /// <summary>
        /// Null until the item is tied to a machine.
        /// </summary>
        [DataMember]
        public Nullable<int> AssetId { get; set; }
    }
}
