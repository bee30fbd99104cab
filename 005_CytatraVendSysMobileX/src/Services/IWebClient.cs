/*
 * Declares the asynchronous contract for calls to the app's server API. It covers license checks,
 * company and warehouse lookups, driver login, synchronization of collected data, and save and
 * fetch operations for restocks, inventory transfers, photos, food orders and service calls. Every
 * operation returns a Task, most wrapping a MobileXApiModel response type, so callers await each
 * call and then inspect the wrapper. Credential, web login and timeout settings are properties on
 * the client rather than arguments to each operation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

#region App Namespaces

using MobileXClient;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;
using Cytatra.VendsysMobileX.Model;

#endregion

namespace Cytatra.VendSysMobileX.Services
{
    public interface IWebClient
    {
        /// <summary>
        /// Get-only, so callers can read the credential through this interface but cannot replace
        /// it here.
        /// </summary>
        Credential ApiCredential { get; }
        /// <summary>
        /// The web username and password are settable properties; no operation in this interface
        /// takes a username or password parameter.
        /// </summary>
        string WebPassword { get; set; }
        string WebUsername { get; set; }
        /// <summary>
        /// A settable switch that is part of the client's state, not an argument passed to any
        /// single operation.
        /// </summary>
        bool UseFastTimeOut { get; set; }

        Task<LicenseResult> ValidateLicenseKey(string licenseKey);
        Task<Response<CompanyInfo>> GetCompanyInfo();
        Task<WarehouseResponse> GetWarehouses();
        Task<RouteDriverResponse> GetRouteDrivers(int warehouseId);
        /// <summary>
        /// Login is per route and schedule date and uses a PIN, not the WebPassword property.
        /// </summary>
        Task<LoginResponse> DoDriverLogin(int routeId, string pin, DateTime scheduleDate);
        /// <summary>
        /// Both sync calls take their whole payload as one string and return the same
        /// SynchronizeResponse type, but restock data has its own entry point.
        /// </summary>
        Task<SynchronizeResponse> Synchronize(string syncXml);
        Task<SynchronizeResponse> SynchronizeRestock(string syncXml);
        /// <summary>
        /// restockId is nullable, so a report can be requested for an asset without naming a
        /// restock.
        /// </summary>
        Task<DexReportResponse> GetDexReport(int assetId, int? restockId);
        Task<CurrentAssetInventoryResponse> GetAssetCurrentInventory(int assetId);
        Task<InvTransferResponse> SaveInvTransfer(SyncInvTransferModel invTransfer);
        Task<InvTransferResponse> GetInvTransfer(int invTransferId);
        /// <summary>
        /// Unlike GetInvTransfer, this returns a full InvTransferModel wrapped in the generic
        /// Response.
        /// </summary>
        Task<Response<InvTransferModel>> GetCompleteInvTransfer(int invTransferId);
        Task<Response<string>> GetSalesOrderArProcessNote(int orderId);
        /// <summary>
        /// Takes an array, so several asset photos go up in one call.
        /// </summary>
        Task<BaseResponse> SaveRestockPhoto(SyncAssetPhotoModel[] assetPhotos);
        Task<BaseResponse> SaveProductBarcode(ProductBarcodeModel productBarcode);
        Task<BaseResponse> SaveMachineLane(SyncPlanogramBuilderDetailModel machineLaneDetail);
        Task<AssetModelResponse> GetAssetByAssetNumber(string assetNumber);
        Task<AssetModelResponse> GetAssetByCommsNumber(string commsNumber);
        Task<BaseResponse> ProcessCommsDeviceNumber(SyncAssetCommsDeviceNumberModel assetWithCommsInfo);
        Task<ProductImageResponse> GetProductImage(int productId);
        /// <summary>
        /// Several product ids are passed as a single string rather than a collection, so the
        /// caller has to build that string; GetProductImage takes one int id instead.
        /// </summary>
        Task<ProductImagesResponse> GetProductImages(string productIds);
        Task<BaseResponse> SaveDexLog(DexLog dexLog);
        Task<DriverReportResponse> GetDriverReport(ReportParams reportParams);
        Task<BaseResponse> SaveProductImage(ProductImageModel pim);
        /// <summary>
        /// The database goes up as a raw byte array, and the flag marks whether it is a recovery
        /// copy.
        /// </summary>
        Task<BaseResponse> SendDatabase(byte[] database, bool isRecoveryDatabase);
        Task<BaseResponse> SendAccountEmail(AccountEmailModel accountEmailModel);
        Task<IntegerResponse> UseEmailLogin();
        Task<BaseResponse> SaveMarketProductCounts(List<MarketProductCountModel> marketProductCounts);
        Task<BaseResponse> SaveCrashLog(string crashLog);
        /// <summary>
        /// Returns the same LoginResponse type as DoDriverLogin, although it takes only a database
        /// name.
        /// </summary>
        Task<LoginResponse> RetrieveDatabase(string dbName);
        Task<BooleanResponse> SqlProcExists(string procName);
        Task<BaseResponse> SaveStandardOrderPar(List<SyncAccountStandardOrderPar> asops);
        /// <summary>
        /// The login data for routes here, and for warehouses in the next call, comes back as raw
        /// bytes inside Response, so the caller has to interpret those bytes.
        /// </summary>
        Task<Response<byte[]>> GetVendSysLoginRouteData(GetVendSysLoginRouteDataRequest request);
        Task<Response<byte[]>> GetVendSysLoginWarehouseData(GetVendSysLoginWarehouseDataRequest request);
        /// <summary>
        /// Identifies an order by six values: an id, menu, asset, account, location and delivery
        /// date.
        /// </summary>
        Task<FoodOrderResponse> GetFoodOrder(int Id, int MenuId, int AssetId, int AccountId, int LocationId, DateTime DeliveryDate);
        Task<IntegerResponse> SaveFoodOrder(FoodOrderModel foodOrder);
        Task<RouteFoodOrderResponse> GetRouteFoodOrders(DateTime FromDate);
        /// <summary>
        /// GPS data is sent as one string, in the same way as the sync payloads.
        /// </summary>
        Task<BaseResponse> SaveGpsData(string GPSDataXml);
        Task<IntegerResponse> SaveServiceCall(SyncServiceCallModel serviceCall);
        /// <summary>
        /// Returns a plain bool with no response wrapper, so a failed ping gives the caller no
        /// message or error details.
        /// </summary>
        Task<bool> Ping();
        Task<DoVendSysLoginResponse> VendSysDoLogin(DoLoginRequest request);
        Task<GetWarehousesResponse> VendSysGetWarehouses(GetWarehousesRequest request);
        Task<Response<ServiceMachinesResponse>> GetServiceMachines(GetServiceMachinesRequest request);
        Task<Response<ServiceMachineResponse>> GetServiceMachine(GetServiceMachineRequest request);
        Task<Response<ServiceMachineForecastResponse>> GetServiceMachineForecast(GetServiceMachineForecastRequest request);
        /// <summary>
        /// Takes two schedule dates and a nullable newRouteId, so a reschedule can be made without
        /// moving the asset to a new route.
        /// </summary>
        Task<BaseResponse> SaveRescheduleAccountAsset(int accountId, int routeId, int locationId, DateTime scheduleDate1, bool serviceAsset, DateTime scheduleDate2, int? newRouteId, int assetId);
        Task<BaseResponse> ApplyRestock(int restockId);
        Task<BaseResponse> DeleteRestock(int restockId);
        Task<BaseResponse> UploadNayaxAssetDetailsToAPI(int assetId);
        Task<BaseResponse> SendErrorEmail(SendEmailRequest request);
        Task<BaseResponse> SyncRouteSession(SyncSessionModel routeSession);
        Task<BaseResponse> SyncDebugInfo(string[] debugInfo);
        Task<IntegerResponse> GetValidInvoiceNumber(int routeId, int invoiceId);
        Task<Response<AvailableRouteCashBagsResponse>> GetAvailableRouteCashBags(int routeId);
        Task<Response<ServiceCalls>> GetServiceCalls();
        Task<Response<NewServiceCallDetails>> GetNewServiceCallDetails();
        /// <summary>
        /// Corrections hang under a cause id, causes under a complaint id (next call), and
        /// complaints stand alone; each save returns an IntegerResponse.
        /// </summary>
        Task<IntegerResponse> SaveServiceCallCorrection(int causeId, string correction);
        Task<IntegerResponse> SaveServiceCallCause(int complaintId, string cause);
        Task<IntegerResponse> SaveServiceCallComplaint(string complaint);
        Task<BaseResponse> SaveServiceCallUpdates(UpdateServiceCallDetailsModel updateDetails);
        /// <summary>
        /// The get calls follow the same chain as the saves: corrections by cause, causes by
        /// complaint, then every complaint.
        /// </summary>
        Task<Response<ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>> GetServiceCallCorrections(int cuaseId);
        Task<Response<ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>> GetServiceCallCauses(int complaintId);
        Task<Response<ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>> GetServiceCallComplaints();
        Task<Response<ObservableCollection<ServiceCallTechnician>>> GetServiceCallTechnicians();
        Task<Response<ObservableCollection<ServiceCallPhoto>>> GetServiceCallPhotos(int serviceCallId);
        Task<Response<ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>> SearchServiceCallProducts();
        /// <summary>
        /// Four boolean filters narrow the search results for the given route, account and
        /// location.
        /// </summary>
        Task<Response<ObservableCollection<ServiceCallAsset>>> SearchServiceCallAssets(int routeId, int accountId, int locationId, bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu);
        Task<Response<ObservableCollection<RouteModel>>> GetServiceCallAccountRoutes(int accountId, bool includeInactive);
        Task<Response<ObservableCollection<ServiceCallAsset>>> GetServiceCallWarehouseMachines(int warehouseId, bool includeInactive);
    }
}
