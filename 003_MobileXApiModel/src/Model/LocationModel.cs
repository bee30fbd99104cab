/*
 * Describes one customer location: its account, route, pricing group, delivery charge and minimum
 * order value, print and email choices for handheld documents, and flags for scheduled and
 * completed visits. DataMember attributes appear on most properties. InvoiceMatchesCustomerPO and
 * HasScheduledInvTransfer have none. IsScheduled is the only derived value. It combines four of
 * the scheduling flags, so callers should set those flags before they read it.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    public class LocationModel
    {
        [DataMember]
        public int Id { get ; set ; }
        [DataMember]
        public int AccountId { get ; set ; }
        [DataMember]
        public string Description { get ; set ; }
        public bool InvoiceMatchesCustomerPO { get ; set ; }
        [DataMember]
        public bool HasScheduledOCSDelivery { get ; set ; }
        [DataMember]
        public int? AccountPricingGroupId { get ; set ; }
        [DataMember]
        public int OCSPrintoutTypeId { get ; set ; }
        [DataMember]
        public int RouteId { get ; set ; }
        /// <summary>
        /// NextOCSDeliveryDate is a non-nullable DateTime. A location with no date set reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime NextOCSDeliveryDate { get ; set ; }
        [DataMember]
        public bool EmailOCSInvoice { get ; set ; }
        [DataMember]
        public string OCSDeliveryNoteEmailRecipients { get ; set ; }
        [DataMember]
        public string StandardPONumber { get ; set ; }
        [DataMember]
        public decimal DeliveryCharge { get ; set ; }
        [DataMember]
        public decimal MinimumOrderValue { get ; set ; }
        [DataMember]
        public bool PrintDeliveryNoteHandheld { get ; set ; }
        [DataMember]
        public bool PrintInvoiceHandheld { get ; set ; }
        [DataMember]
        public bool EmailDeliveryNoteHandheld { get ; set ; }
        [DataMember]
        public bool EmailInvoiceHandheld { get ; set ; }
        /// <summary>
        /// DefaultInvTransferCategoryId is nullable. Null means no default category is chosen.
        /// </summary>
        [DataMember]
        public int? DefaultInvTransferCategoryId { get ; set ; }
        [DataMember]
        public bool PONumberRequired { get ; set ; }
        [DataMember]
        public bool NoMobileOrdering { get ; set ; }
        [DataMember]
        public string ArProcessNote { get ; set ; }
        [DataMember]
        public bool UseDefaultPackageOnly { get ; set ; }
        public bool HasScheduledInvTransfer { get ; set ; }
        [DataMember]
        public bool HasScheduledOCSPresell { get ; set ; }
        [DataMember]
        public bool HasScheduledOCSService { get ; set ; }
        [DataMember]
        public string OcsServiceNotes { get ; set ; }
        [DataMember]
        public bool CompletedScheduledOCSDelivery { get ; set ; }
        [DataMember]
        public bool CompletedScheduledOCSPresell { get ; set ; }
        [DataMember]
        public bool CompletedScheduledOCSService { get ; set ; }
        [DataMember]
        public string Number { get ; set ; }
        [DataMember]
        public string LanguageId { get ; set ; }
        [DataMember]
        public bool IsPantryLocation { get ; set ; }
        [DataMember]
        public bool IncludeDeliveryPhotoInSalesInvoiceEmails { get; set; }

        /// <summary>
        /// Computed on every read and never stored. It is true when any of HasScheduledInvTransfer,
        /// HasScheduledOCSDelivery, HasScheduledOCSPresell or HasScheduledOCSService is true. For
        /// example, a location with only HasScheduledOCSService set returns true. The Completed
        /// flags are not checked, so a location whose scheduled delivery is already completed still
        /// reports true as long as its HasScheduled flag is set.
        /// </summary>
        public bool IsScheduled
        {
            get
            {
                return HasScheduledInvTransfer || HasScheduledOCSDelivery || HasScheduledOCSPresell || HasScheduledOCSService;
            }
        }

        /// <summary>
        /// Returns Description, so list controls show the location's description, or an empty entry
        /// when it is null.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
