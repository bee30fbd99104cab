/*
 * A local table row giving one product's quantity delivered to an account on a date.
 */
using System;
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("FoodOrderHistory")]
    public class FoodOrderHistoryModel
    {
        public int Id { get; set; }
        public int AccountId { get; set; }
        /// <summary>
        /// Null when no machine is set.
        /// </summary>
        public int? AssetId { get; set; }
        public int ProductId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public int Qty { get; set; }
    }
}
