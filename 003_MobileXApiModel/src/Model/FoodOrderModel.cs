using System;
using System.Collections.Generic;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// A food order for one machine's menu and delivery date, as read and saved on the server.
    /// </summary>
    public class FoodOrderModel
    {
        public int Id { get; set; }
        public int MenuId { get; set; }
        public int AssetId { get; set; }
        public int AccountId { get; set; }
        public int LocationId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public List<FoodOrderItemModel> FoodOrderItems { get; set; }
    }
}
