/*
 * Carries warehouse data as one serializable object whose properties are all data members, each
 * keyed in the payload by its property name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// Warehouse-only login payload, a subset of QuameZoLoginDataModel with some members named
    /// differently (GLCodes, FoodStatus, FoodProduct, SupplierAccount). Those names are the wire
    /// keys, so code mapping between the two payloads must pair them by hand.
    /// </summary>
    [DataContract]
    public class WarehouseLoginModel
    {
        /// <summary>
        /// Deserializes as 0 when absent, while the lists stay null, so consumers must check each
        /// one before use.
        /// </summary>
        [DataMember]
        public int WarehouseId { get; set; }
        [DataMember]
        public List<RouteDriver> Routes { get; set; }
        [DataMember]
        public List<SupplierModel> Suppliers { get; set; }
        [DataMember]
        public List<SupplierWarehouseModel> SupplierWarehouses { get; set; }
        [DataMember]
        public List<WarehouseDataProductModel> WarehouseDataProducts { get; set; }
        [DataMember]
        public List<ProductBarcodeModel> ProductBarcodes { get; set; }
        [DataMember]
        public List<ProductPackageModel> ProductPackages { get; set; }
        /// <summary>
        /// Uses the same key and element type as WarehouseProducts in QuameZoLoginDataModel, so
        /// these lists can be copied across directly.
        /// </summary>
        [DataMember]
        public List<ProductModel> WarehouseProducts { get; set; }
        [DataMember]
        public List<SupplierProductModel> SupplierProducts { get; set; }
        [DataMember]
        public List<PurchaseOrderModel> PurchaseOrders { get; set; }
        [DataMember]
        public List<PurchaseOrderDetailModel> PurchaseOrdersDetails { get; set; }
        [DataMember]
        public List<InvGLCodeModel> GLCodes { get; set; }
        [DataMember]
        public List<WarehouseSectionModel> WarehouseSections { get; set; }
        [DataMember]
        public List<RestockPickModel> RestockPicks { get; set; }
        /// <summary>
        /// This key holds a list of FoodStatusModel, but the larger login payload calls it
        /// FoodStatuses, so data serialized for one class will not fill this member of the other.
        /// </summary>
        [DataMember]
        public List<FoodStatusModel> FoodStatus { get; set; }
        [DataMember]
        public List<FoodProductModel> FoodProduct { get; set; }
        [DataMember]
        public List<SupplierAccountModel> SupplierAccount { get; set; }
        [DataMember]
        public List<ProductGroupModel> ProductGroups { get; set; }
        /// <summary>
        /// The only non-list object here, and the same type as CompanyInfo in
        /// QuameZoLoginDataModel.
        /// </summary>
        [DataMember]
        public CompanyInfoModel CompanyInfo { get; set; }
        /// <summary>
        /// This member and the three after it match the login payload's members in both name and
        /// type, so they map one to one.
        /// </summary>
        [DataMember]
        public List<FoodProductionLine> FoodProductionLines { get; set; }
        [DataMember]
        public List<ProductIngredient> ProductIngredients { get; set; }
        [DataMember]
        public List<InvTransferCategoryModel> InvTransferCategories { get; set; }
        [DataMember]
        public List<PackoutLine> PackoutLines { get; set; }
    }
}
