/*
 * A process-wide static store of cached lists: accounts, machines held as restock models,
 * products, groups, packages, warehouse stock, taxes, locations, warehouses, models and product
 * images, plus company info. Each member is a plain auto-property with no initializer, so each
 * starts null until something assigns it. Any caller can replace or change the shared lists.
 */
using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Helpers
{
    public static class DataCache
    {
        public static System.Collections.Generic.List<AccountModel> Accounts { get; set; }
        public static System.Collections.Generic.List<MobileXApiModel.Model.InvTransferModel> InvTransfers { get; set; }
        /// <summary>
        /// Machines holds RestockModel entries rather than a separate machine type.
        /// </summary>
        public static System.Collections.Generic.List<RestockModel> Machines { get; set; }
        public static System.Collections.Generic.List<MobileXApiModel.Model.ProductModel> Products { get; set; }
        public static System.Collections.Generic.List<MobileXApiModel.Model.ProductGroupModel> ProductGroups { get; set; }
        public static System.Collections.Generic.List<MobileXApiModel.Model.ProductPackageModel> ProductPackages { get; set; }
        public static System.Collections.Generic.List<WarehouseProductModel> WarehouseProducts { get; set; }
        public static System.Collections.Generic.List<MobileXApiModel.Model.TaxRateModel> TaxRates { get; set; }

        public static System.Collections.Generic.List<MobileXApiModel.Model.TaxCodeModel> TaxCodes { get; set; }
        public static System.Collections.Generic.List<MobileXApiModel.Model.LocationModel> Locations { get; set; }
        public static System.Collections.Generic.List<MobileXApiModel.Model.WarehouseModel> Warehouses { get; set; }
        public static System.Collections.Generic.List<MobileXApiModel.Model.ModelModel> Models { get; set; }
        public static System.Collections.Generic.List<ProductImageModel> ProductImages { get; set; }

        /// <summary>
        /// CompanyInfo is a single object, unlike the list properties above.
        /// </summary>
        public static MobileXApiModel.Model.CompanyInfoModel CompanyInfo { get; set; }
    }
}
