/*
 * Delivery instruction for an account, with its type, location text and expiry.
 */
using System;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class AccountDeliveryInstructionView
    {
        public int Id { get; set; }
        public int AccountId { get; set; }
        public int DeliveryTypeId { get; set; }
        public string Instructions { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string ExpiryDateString { get; set; }
        public string DeliveryTypeDescription { get; set; }
        public string LocationDescription { get; set; }
        /// <summary>
        /// For example, "Front", "Use side door" and "Lobby" give "[Front] Use side door - Lobby";
        /// a null or empty location drops the " - " suffix.
        /// </summary>
        public string InstructionLabel => $"[{this.DeliveryTypeDescription}] {this.Instructions}{(!string.IsNullOrEmpty(this.LocationDescription) ? " - " + this.LocationDescription : "")}";
    }
}
