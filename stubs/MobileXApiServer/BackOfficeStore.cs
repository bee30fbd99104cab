// Stand-in for the back-office server: its data. Seeded from seed.json (beside the assembly) with
// 003's and 006's own classes; the uploads the app sends are kept here too, and those that touch
// the seeded data (lanes, pars, service calls, synced invoices) change it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiModel.Model.Technician;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public class BackOfficeStore
    {
        public CompanyInfoModel Company { get; set; }
        public List<SessionSettingModel> SessionSettings { get; set; } = new();
        public List<WebAppSettingModel> WebAppSettings { get; set; } = new();
        public List<WarehouseModel> Warehouses { get; set; } = new();
        /// <summary>A route and its driver (with what the driver may change); DriverPIN is the PIN a driver login must give.</summary>
        public List<DriverModel> Routes { get; set; } = new();
        /// <summary>VendSys users; Password is the one a VendSys login must give.</summary>
        public List<UserSessionModel> Users { get; set; } = new();
        /// <summary>Permission ids by UserId.</summary>
        public Dictionary<int, List<int>> UserPermissions { get; set; } = new();
        public List<AccountModel> Accounts { get; set; } = new();
        public List<LocationModel> Locations { get; set; } = new();
        /// <summary>Machines (assets), with their account, location and route.</summary>
        public List<RestockModel> Machines { get; set; } = new();
        public List<PlanogramBuilderDetailModelServer> Lanes { get; set; } = new();
        public List<ProductModel> Products { get; set; } = new();
        public Dictionary<int, byte[]> ProductImages { get; set; } = new();
        public List<AccountPriceFullModel> Prices { get; set; } = new();
        /// <summary>Cash bags by route id.</summary>
        public Dictionary<int, List<CashBagModel>> CashBags { get; set; } = new();
        public List<ServiceCallStatus> ServiceCallStatuses { get; set; } = new();
        public List<TechnicianServiceCallComplaint> Complaints { get; set; } = new();
        public List<TechnicianServiceCallCause> Causes { get; set; } = new();
        public List<TechnicianServiceCallCorrection> Corrections { get; set; } = new();
        public List<TechnicianServiceCallModel> ServiceCalls { get; set; } = new();
        /// <summary>The restocks scheduled for the day a driver logs in with: a machine's AssetId with the
        /// RestockId (and Action) of its visit. A machine without one is not on the schedule.</summary>
        public List<RestockModel> Restocks { get; set; } = new();
        public List<ModelModel> Models { get; set; } = new();
        public List<AccountContactModel> AccountContacts { get; set; } = new();
        public List<AccountDeliveryInstructionModel> DeliveryInstructions { get; set; } = new();
        /// <summary>The date of a service created or moved on the Service Machines screen, by RestockId; a
        /// restock without one (the seed's) is on every date.</summary>
        public Dictionary<int, DateTime> RestockDates { get; set; } = new();
        public List<MachineForecast> Forecasts { get; set; } = new();
        /// <summary>Machines' services done (ApplyRestock) and their alerts.</summary>
        public List<ServiceMachineAccountAssetHistory> ServiceHistory { get; set; } = new();
        public List<ServiceMachineAccountAssetAlert> ServiceAlerts { get; set; } = new();
        /// <summary>The lanes of each scheduled restock, as the route database's RestockDetail rows: product,
        /// price, par, selection code and the last DEX meter.</summary>
        public List<RestockDetailModel> RestockDetails { get; set; } = new();
        public List<BillChangerSetModel> BillChangerSets { get; set; } = new();
        public List<BillChangerSchedule> BillChangerSchedules { get; set; } = new();
        /// <summary>The latest DEX audit that the telemetry of a remote-monitored machine sent, by AssetId.</summary>
        public Dictionary<int, string> DexReports { get; set; } = new();
        public List<ProductGroupModel> ProductGroups { get; set; } = new();
        public List<ProductPackageModel> ProductPackages { get; set; } = new();
        public List<ProductBarcodeModel> ProductBarcodes { get; set; } = new();
        public List<InvGLCodeModel> GLCodes { get; set; } = new();
        public List<AccountGlRateModel> AccountGlRates { get; set; } = new();
        public List<GlTaxRates> GlTaxRates { get; set; } = new();
        public List<TaxCodeModel> TaxCodes { get; set; } = new();
        public List<TaxRateModel> TaxRates { get; set; } = new();
        public List<PromotionModel> Promotions { get; set; } = new();
        public List<PromotionProductModel> PromotionProducts { get; set; } = new();
        public List<PromotionAccountModel> PromotionAccounts { get; set; } = new();
        /// <summary>The accounts' past sales invoices; a sales invoice the app saves joins them.</summary>
        public List<InvoiceHistoryModel> InvoiceHistory { get; set; } = new();
        public List<InvoiceHistoryDetailModel> InvoiceHistoryDetails { get; set; } = new();
        /// <summary>The OCS orders the back office sends the route to deliver (no DeliveryDate: on every date),
        /// the transfers and counts it holds (one the app sends joins them), and their lines.</summary>
        public List<InvTransferModel> InvTransfers { get; set; } = new();
        public List<InvTransferDetailModel> InvTransferDetails { get; set; } = new();
        public List<MenuModel> Menus { get; set; } = new();
        public List<MobileXApiModel.Model.MenuProductModel> MenuProducts { get; set; } = new();
        /// <summary>The food orders: those sent from the route and those the back office holds.</summary>
        public List<BackOfficeFoodOrder> FoodOrders { get; set; } = new();
        /// <summary>The selections of each selection matrix (a model's SelectionMatrixId): lane index, code and DEX code.</summary>
        public List<SelectionModel> Selections { get; set; } = new();
        /// <summary>The comms (telemetry) device number on a machine, by AssetNumber.</summary>
        public Dictionary<string, string> CommsDeviceNumbers { get; set; } = new();

        /// <summary>What the warehouses and routes held before the transfers and counts in InvTransfers.</summary>
        public List<StockLevel> Stock { get; set; } = new();
        public List<SupplierModel> Suppliers { get; set; } = new();
        /// <summary>The latest count of each micromarket's products.</summary>
        public List<MarketProductCountModel> MarketProductCounts { get; set; } = new();
        /// <summary>The products each supplier sells (in a package, or on their own).</summary>
        public List<SupplierProductModel> SupplierProducts { get; set; } = new();
        /// <summary>The warehouses' purchase orders and the suppliers' invoices to receive (TransferTypeId 7 or 8),
        /// Posted once a purchase invoice the app sends receives them, and their lines.</summary>
        public List<PurchaseOrderModel> PurchaseOrders { get; set; } = new();
        public List<PurchaseOrderDetailModel> PurchaseOrderDetails { get; set; } = new();

        /// <summary>Next id the server hands out (invoices, lanes, service calls, lookups).</summary>
        public int NextId { get; set; } = 90001;

        /// <summary>Everything uploaded, in arrival order: the operation, the route of the
        /// credential and what was sent.</summary>
        public List<Upload> Uploads { get; } = new();

        /// <summary>Whether a scheduled restock is on the date (see RestockDates).</summary>
        public bool IsOn(RestockModel restock, DateTime date)
        {
            return !RestockDates.TryGetValue(restock.RestockId ?? 0, out var day) || day == date.Date;
        }

        public static BackOfficeStore LoadSeed()
        {
            string path = Path.Combine(AppContext.BaseDirectory, "seed.json");
            return JsonSerializer.Deserialize<BackOfficeStore>(File.ReadAllText(path));
        }
    }

    public record Upload(string Operation, int RouteId, object Data);
}
