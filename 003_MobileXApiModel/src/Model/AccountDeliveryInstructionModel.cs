/*
 * Carries one delivery instruction for an account, tied to a delivery type and optionally
 * expiring, with a modified flag, type name and location; it has no SQLite mapping.
 */
using System;

namespace MobileXApiModel.Model
{
    public class AccountDeliveryInstructionModel
    {
        public int Id { get; set; }
        public int AccountId { get; set; }
        public int DeliveryTypeId { get; set; }
        public string Instructions { get; set; }
        public DateTime? ExpiryDate { get; set; }

        public bool IsModified { get; set; }
        public string DeliveryType { get; set; }
        public string Location { get; set; }
    }
}
