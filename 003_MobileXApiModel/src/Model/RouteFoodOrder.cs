/*
 * Describes one food order for a route on a delivery date: the order and its status, the asset and
 * account, the menu, and the window between the earliest and latest order dates. Int32? is the
 * same type as int?. FoodOrder, its status, AssetId and AccountId may be null, while the three
 * dates and MenuId always hold values.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class RouteFoodOrder
    {
        [DataMember]
        public DateTime DeliveryDate { get; set; }

        [DataMember]
        public Int32? FoodOrder { get; set; }

        [DataMember]
        public Int32? FoodOrderStatusId { get; set; }

        [DataMember]
        public string FoodOrderStatusDescription { get; set; }

        [DataMember]
        public int? AssetId { get; set; }

        [DataMember]
        public string AssetNumber { get; set; }

        [DataMember]
        public int MenuId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime EarliestFoodOrderDate { get; set; }

        [DataMember]
        public DateTime LatestFoodOrderDate { get; set; }

        [DataMember]
        public string ScheduleAction { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public int? AccountId { get; set; }
    }
}
