/*
 * Bundles reference lists of regions, routes, suppliers, products, promotions and more into one
 * serializable object. Each property is a DataMember, so its name is its key in the serialized
 * payload. A member missing from incoming data stays null, or 0 for WarehouseId, so readers must
 * null-check each list before iterating it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class QuameZoLoginDataModel
    {
        /// <summary>
        /// This is the only scalar member; a payload that omits it deserializes as 0 rather than as
        /// a missing value.
        /// </summary>
        [DataMember]
        public int WarehouseId { get; set; }
        [DataMember]
        public List<RegionModel> Regions { get; set; }
        [DataMember]
        public List<RouteDriver> Routes { get; set; }
        [DataMember]
        public List<WarehouseModel> Warehouses { get; set; }
        [DataMember]
        public List<SupplierModel> Suppliers { get; set; }
        [DataMember]
        public List<SupplierWarehouseModel> SupplierWarehouses { get; set; }
        [DataMember]
        public List<WarehouseDataProductModel> WarehouseDataProducts { get; set; }
        [DataMember]
        public List<ProductPackageModel> ProductPackages { get; set; }
        [DataMember]
        public List<SupplierProductModel> SupplierProducts { get; set; }
        [DataMember]
        public List<PurchaseOrderModel> PurchaseOrders { get; set; }
        [DataMember]
        public List<PurchaseOrderDetailModel> PurchaseOrdersDetails { get; set; }
        [DataMember]
        public List<RestockPickModel> RestockPicks { get; set; }
        /// <summary>
        /// FoodProducts, FoodStatuses, SupplierAccounts and InvGLCodes use plural or prefixed keys
        /// where WarehouseLoginModel uses other names for the same element types, so serialized
        /// data for one class will not fill these members of the other.
        /// </summary>
        [DataMember]
        public List<FoodProductModel> FoodProducts { get; set; }
        [DataMember]
        public List<SupplierAccountModel> SupplierAccounts { get; set; }
        [DataMember]
        public List<ProductGroupModel> ProductGroups { get; set; }
        /// <summary>
        /// This is a single object rather than a list, unlike every other member except
        /// WarehouseId.
        /// </summary>
        [DataMember]
        public CompanyInfoModel CompanyInfo { get; set; }
        [DataMember]
        public List<FoodProductionLine> FoodProductionLines { get; set; }
        [DataMember]
        public List<ProductIngredient> ProductIngredients { get; set; }
        [DataMember]
        public List<InvTransferCategoryModel> InvTransferCategories { get; set; }
        [DataMember]
        public List<PackoutLine> PackoutLines { get; set; }
        /// <summary>
        /// Holds ProductModel items under a name that differs from the element type, so search by
        /// the property name when tracing warehouse products.
        /// </summary>
        [DataMember]
        public List<ProductModel> WarehouseProducts { get; set; }
        [DataMember]
        public List<ProductBarcodeModel> ProductBarcodes { get; set; }
        [DataMember]
        public List<ServiceCallComplaintModel> ServiceCallComplaints { get; set; }
        [DataMember]
        public List<WarehouseSectionModel> WarehouseSections { get; set; }
        [DataMember]
        public List<FoodStatusModel> FoodStatuses { get; set; }
        [DataMember]
        public List<ManufacturerModel> Manufacturers { get; set; }
        [DataMember]
        public List<SelectionMatrixModel> SelectionMatrices { get; set; }
        [DataMember]
        public List<ModelModel> Models { get; set; }
        [DataMember]
        public List<SelectionModel> Selections { get; set; }
        /// <summary>
        /// The promotion members from here through PromotionBonusProductGroups are separate flat
        /// lists, and nothing in this class nests or joins them.
        /// </summary>
        [DataMember]
        public List<PromotionModel> Promotions { get; set; }
        [DataMember]
        public List<PromotionAccountModel> PromotionAccounts { get; set; }
        [DataMember]
        public List<PromotionAccountGroupModel> PromotionAccountGroups { get; set; }
        [DataMember]
        public List<PromotionProductModel> PromotionProducts { get; set; }
        [DataMember]
        public List<PromotionProductBrandModel> PromotionProductBrands { get; set; }
        [DataMember]
        public List<PromotionProductCategoryModel> PromotionProductCategories { get; set; }
        [DataMember]
        public List<PromotionProductFamilyModel> PromotionProductFamilies { get; set; }
        [DataMember]
        public List<PromotionProductGroupModel> PromotionProductGroups { get; set; }
        [DataMember]
        public List<PromotionBonusProductModel> PromotionBonusProducts { get; set; }
        [DataMember]
        public List<PromotionBonusProductBrandModel> PromotionBonusProductBrands { get; set; }
        [DataMember]
        public List<PromotionBonusProductCategoryModel> PromotionBonusProductCategories { get; set; }
        [DataMember]
        public List<PromotionBonusProductFamilyModel> PromotionBonusProductFamilies { get; set; }
        [DataMember]
        public List<PromotionBonusProductGroupModel> PromotionBonusProductGroups { get; set; }
        [DataMember]
        public List<InvGLCodeModel> InvGLCodes { get; set; }
        [DataMember]
        public List<PaymentTermsModel> PaymentTerms { get; set; }
        [DataMember]
        public List<MenuProductModel> MenuProducts { get; set; }
        /// <summary>
        /// Renaming this property changes its serialized key, so both ends must agree on the exact
        /// spelling BillChagerSets.
        /// </summary>
        [DataMember]
        public List<BillChangerSetModel> BillChagerSets { get; set; }
        /// <summary>
        /// Carries MenuProductSupplyModel items under the name MenuProductSupplyDays; as elsewhere,
        /// the property name, not the type, sets the key.
        /// </summary>
        [DataMember]
        public List<MenuProductSupplyModel> MenuProductSupplyDays { get; set; }
        [DataMember]
        public List<RestockTypeModel> RestockTypes { get; set; }
    }

}
