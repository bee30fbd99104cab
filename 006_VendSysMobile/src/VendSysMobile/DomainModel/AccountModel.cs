/*
 * Describes one customer account as a flat record: site and billing addresses, pricing, tax,
 * payment and delivery settings, GPS coordinates, and flags for scheduled and completed work. The
 * class also acts as its own equality comparer keyed on Id, and derives FullAddress and
 * IsScheduled from the stored fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SQLite;

namespace VendSysMobile.DomainModel
{
    public class AccountModel : IEqualityComparer<AccountModel>
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CityStateZip { get; set; }
        /// <summary>
        /// string.Join keeps the separator around null or empty parts: Address1 "1 Main St", a null
        /// Address2 and CityStateZip "Springfield IL" give "1 Main St  Springfield IL", with two
        /// spaces.
        /// </summary>
        public string FullAddress => string.Join(" ", this.Address1, this.Address2, this.CityStateZip);
        public bool HasCustomer { get; set; }
        public bool HasScheduledOCSDelivery { get; set; }
        public string BillingAddress1 { get; set; }
        public string BillingAddress2 { get; set; }
        public string BillingCityStateZip { get; set; }
        public int? AccountPricingGroupId { get; set; }
        public int OCSPrintoutTypeId { get; set; }
        public int? OCSTaxCodeId { get; set; }
        public int RouteId { get; set; }
        public DateTime NextOCSDeliveryDate { get; set; }
        public bool EmailOCSInvoice { get; set; }
        public string OCSInvoiceEmailRecipients { get; set; }
        public string StandardPONumber { get; set; }
        public decimal DeliveryCharge { get; set; }
        public decimal MinimumOrderValue { get; set; }
        public bool NoDeliveryChargeForMinimumOrder { get; set; }
        public int? PaymentTermsId { get; set; }
        public int PaymentMethodId { get; set; }
        public decimal? OCSDiscountPercent { get; set; }
        public int BackOrderOptionId { get; set; }
        public bool PrintDeliveryNoteHandheld { get; set; }
        public bool PrintInvoiceHandheld { get; set; }
        public bool EmailDeliveryNoteHandheld { get; set; }
        public bool EmailInvoiceHandheld { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public bool HidePrices { get; set; }
        public bool RestrictProductList { get; set; }

        public string OCSDeliveryNoteEmailRecipients { get; set; }
        public int DefaultInvTransferCategoryId { get; set; }
        public bool OneChargePerAccountVisit { get; set; }
        public int MenuId { get; set; }
        public string AtRiskReason { get; set; }
        public bool PONumberRequired { get; set; }
        public bool InvoiceMatchesCustomerPO { get; set; }
        public bool NoMobileOrdering { get; set; }
        public string ArProcessNote { get; set; }
        public bool UseDefaultPackageOnly { get; set; }

        public bool HasScheduledInvTransfer { get; set; }
        public bool HasScheduledOCSPresell { get; set; }
        public bool HasScheduledOCSService { get; set; } 

        public bool CompletedScheduledOCSDelivery { get; set; }
        public bool CompletedScheduledOCSPresell { get; set; }
        public bool CompletedScheduledOCSService { get; set; }
        public string OcsServiceNotes { get; set; }

        public bool MobileXRequireSalesInvoicePaymentInfo { get; set; }
        public bool MobileXRequireSalesInvoiceDeliveryPhoto { get; set; }
        public bool IsPantryAccount { get; set; }
        public bool IncludeDeliveryPhotoInSalesInvoiceEmails { get; set; }

        /// <summary>
        /// Compares the two arguments, not this instance: accounts match on Id alone, so accounts
        /// whose names or addresses differ still compare equal. Both arguments must be non-null,
        /// because Id is read from each.
        /// </summary>
        public bool Equals(AccountModel x, AccountModel y)
        {
            return x.Id == y.Id;
        }

        /// <summary>
        /// Hashes Id only, which matches Equals, so accounts that are equal by Id get the same
        /// hash; obj must be non-null.
        /// </summary>
        public int GetHashCode(AccountModel obj)
        {
            return obj.Id.GetHashCode();
        }

        /// <summary>
        /// True when any of the four HasScheduled flags is set. The Completed flags don't affect
        /// it, so an account still counts as scheduled after its work is marked complete.
        /// </summary>
        public bool IsScheduled => this.HasScheduledInvTransfer || this.HasScheduledOCSDelivery || this.HasScheduledOCSPresell || this.HasScheduledOCSService;
    }
}
