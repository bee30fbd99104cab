/*
 * Gathers everything sent for one route into a single serializable object: one driver plus a list
 * for each kind of record. The lists cover cash bags, accounts and their pricing, inventory
 * transfers, restocks, service tasks and calls, tax codes and rates, invoice and food order
 * history, menus, locations and planogram details. Each property is a data member, so a
 * data-contract serializer writes and reads every one under its property name. The class creates
 * no lists, so an unset list is null after construction, and also after deserialization when its
 * element is missing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VendSysMobile.Contracts;
using VendSysMobile.DomainModel;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so a property added
    /// without that attribute is silently left out of the payload.
    /// </summary>
    [DataContract]
    public class QuameZoLoginRouteDataModel
    {
        /// <summary>
        /// Driver is the single member that is not a list.
        /// </summary>
        [DataMember]
        public DriverModel Driver { get; set; }

        [DataMember]
        public List<CashBagModel> CashBags { get; set; }

        [DataMember]
        public List<AccountModelServer> Accounts { get; set; }

        [DataMember]
        public List<AccountPricingGroupModel> AccountPricingGroups { get; set; }

        [DataMember]
        public List<AccountGroupProductModel> AccountGroupProducts { get; set; }

        [DataMember]
        public List<AccountProductModel> AccountProducts { get; set; }

        /// <summary>
        /// Transfers and their details come as two flat lists rather than nested ones, and the same
        /// holds for restocks, invoice history and service calls; pairing each row with its parent
        /// is left to the reader.
        /// </summary>
        [DataMember]
        public List<InvTransferModel> InvTransfers { get; set; }

        [DataMember]
        public List<InvTransferDetailModel> InvTransferDetails { get; set; }

        [DataMember]
        public List<RestockModelServer> Restocks { get; set; }

        [DataMember]
        public List<RestockDetailModelServer> RestockDetails { get; set; }

        [DataMember]
        public List<RestockServiceTaskModel> RestockServiceTasks { get; set; }

        [DataMember]
        public List<ServiceTaskModel> ServiceTasks { get; set; }

        [DataMember]
        public List<AccountDeliveryInstructionModel> AccountDeliveryInstructions { get; set; }

        [DataMember]
        public List<TaxCodeModel> TaxCodes { get; set; }

        [DataMember]
        public List<TaxRateModel> TaxRates { get; set; }

        [DataMember]
        public List<InvoiceHistoryModel> InvoiceHistory { get; set; }

        [DataMember]
        public List<InvoiceHistoryDetailModel> InvoiceHistoryDetails { get; set; }

        [DataMember]
        public List<FoodProductModel> FoodProducts { get; set; }

        [DataMember]
        public List<AccountContactModel> AccountContacts { get; set; }

        [DataMember]
        public List<ProductFamilyDetailModel> ProductFamilyDetails { get; set; }

        [DataMember]
        public List<LocationModel> Locations { get; set; }

        [DataMember]
        public List<ServiceCallModel> ServiceCalls { get; set; }

        [DataMember]
        public List<ServiceCallItemModel> ServiceCallItems { get; set; }

        [DataMember]
        public List<ServiceCallProductModel> ServiceCallProducts { get; set; }

        [DataMember]
        public List<ExistingInvGLInformationModel> ExistingInvGLInformation { get; set; }

        [DataMember]
        public List<FoodOrderHistoryModel> FoodOrderHistory { get; set; }

        [DataMember]
        public List<MenuModel> Menus { get; set; }

        [DataMember]
        public List<BillChangerSchedule> BillChangerSchedules { get; set; }

        [DataMember]
        public List<MachineServiceParamModel> MachineServiceParams { get; set; }

        [DataMember]
        public List<PlanogramBuilderDetailModelServer> PlanogramBuilderDetails { get; set; }

        [DataMember]
        public List<AccountPriceFullModel> AccountPriceFull { get; set; }

        [DataMember]
        public List<GlTaxRates> GlTaxRates { get; set; }

        [DataMember]
        public List<AccountGlRateModel> AccountGlRates { get; set; }
    }
}
