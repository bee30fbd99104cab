/*
 * Route food order with menu, string delivery date, total quantity and a nullable requisition
 * transfer id.
 */
using System;

namespace VendSysMobile.Contracts
{
    [Serializable]
    public class RouteFoodOrderModel
    {
        public int Id { get; set; }
        public string Menu { get; set; }
        public string DeliveryDate { get; set; }
        public int? Requisition_InvTransferId { get; set; }
        public int TotalQty { get; set; }
    }
}
