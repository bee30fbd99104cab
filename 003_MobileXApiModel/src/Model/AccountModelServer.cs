/*
 * Describes one account as sent through data contract serialization: site and billing addresses,
 * pricing group, route, OCS delivery and tax settings, charges and minimums, payment, invoice and
 * delivery note printing or emailing, coordinates and ordering restrictions. Every property is a
 * DataMember, so each is serialized under its own name, and the class holds no logic or SQLite
 * mapping.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class AccountModelServer
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string AccountNumber { get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string Address1 { get; set; }
        [DataMember]
        public string Address2 { get; set; }
        [DataMember]
        public string CityStateZip { get; set; }
        /// <summary>
        /// HasCustomer and the HasScheduled flags are carried as given; nothing here computes them.
        /// </summary>
        [DataMember]
        public bool HasCustomer { get; set; }
        [DataMember]
        public bool HasScheduledOCSDelivery { get; set; }

        [DataMember]
        public string BillingAddress1 { get; set; }
        [DataMember]
        public string BillingAddress2 { get; set; }
        [DataMember]
        public string BillingCityStateZip { get; set; }

        /// <summary>
        /// This id is nullable, so an account may have no pricing group, and OCSTaxCodeId,
        /// PaymentTermsId and MenuId can be absent the same way. RouteId and OCSPrintoutTypeId
        /// always hold a value, 0 by default.
        /// </summary>
        [DataMember]
        public int? AccountPricingGroupId { get; set; }
        [DataMember]
        public int OCSPrintoutTypeId { get; set; }
        [DataMember]
        public int? OCSTaxCodeId { get; set; }
        [DataMember]
        public int RouteId { get; set; }
        /// <summary>
        /// This date is not nullable, so an account without a next delivery still carries one,
        /// DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime NextOCSDeliveryDate { get; set; }
        [DataMember]
        public bool EmailOCSInvoice { get; set; }
        /// <summary>
        /// Recipients travel as one string; this class does not split or check it.
        /// </summary>
        [DataMember]
        public string OCSInvoiceEmailRecipients { get; set; }
        [DataMember]
        public string StandardPONumber { get; set; }
        [DataMember]
        public decimal DeliveryCharge { get; set; }
        [DataMember]
        public decimal MinimumOrderValue { get; set; }
        /// <summary>
        /// This is only a flag; this class applies no rule between it, DeliveryCharge and
        /// MinimumOrderValue.
        /// </summary>
        [DataMember]
        public bool NoDeliveryChargeForMinimumOrder { get; set; }
        [DataMember]
        public int? PaymentTermsId { get; set; }
        [DataMember]
        public int PaymentMethodId { get; set; }
        /// <summary>
        /// Unlike DeliveryCharge and MinimumOrderValue this value is nullable, so no discount stays
        /// distinct from a 0 percent discount.
        /// </summary>
        [DataMember]
        public decimal? OCSDiscountPercent { get; set; }
        [DataMember]
        public int BackOrderOptionId { get; set; }
        [DataMember]
        public bool PrintDeliveryNoteHandheld { get; set; }
        [DataMember]
        public bool PrintInvoiceHandheld { get; set; }
        [DataMember]
        public bool EmailDeliveryNoteHandheld { get; set; }
        [DataMember]
        public bool EmailInvoiceHandheld { get; set; }
        /// <summary>
        /// These are plain doubles, so an account without coordinates reads 0, 0 rather than null.
        /// </summary>
        [DataMember]
        public double Latitude { get; set; }
        [DataMember]
        public double Longitude { get; set; }
        [DataMember]
        public bool HidePrices { get; set; }
        [DataMember]
        public bool RestrictProductList { get; set; }
        [DataMember]
        public bool OrderFoodByMachine { get; set; }
        [DataMember]
        public string OCSDeliveryNoteEmailRecipients { get; set; }
        [DataMember]
        public int DefaultInvTransferCategoryId { get; set; }
        [DataMember]
        public bool OneChargePerAccountVisit { get; set; }
        [DataMember]
        public int? MenuId { get; set; }
        [DataMember]
        public string AtRiskReason { get; set; }
        [DataMember]
        public bool PONumberRequired { get; set; }
        [DataMember]
        public bool InvoiceMatchesCustomerPO { get; set; }
        [DataMember]
        public bool NoMobileOrdering { get; set; }
        [DataMember]
        public string ArProcessNote { get; set; }
        [DataMember]
        public bool UseDefaultPackageOnly { get; set; }
        [DataMember]
        public bool HasScheduledInvTransfer { get; set; }
        [DataMember]
        public bool HasScheduledOCSPresell { get; set; }
        [DataMember]
        public bool HasScheduledOCSService { get; set; }
        [DataMember]
        public string OcsServiceNotes { get; set; }
    }
}
