/*
 * Wraps one MobileXClient.WebClient and forwards each interface call to it, adding the credential
 * as the first argument for every call except ValidateLicenseKey and Ping. The credential is
 * rebuilt on each read from four pieces of state. The web user name and password can be set
 * directly or by VendSysDoLogin; the route id and PIN are set only by DoDriverLogin. Calls made
 * before a driver login therefore carry route 0 and a null PIN. Each forwarding method reads the
 * credential when it is called, so a later change to that state does not reach a request already
 * started.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiModel.Model.Technician;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Services
{
    /// <summary>
    /// The app's back-office client. It hands every call on to MobileXClient.WebClient, at the
    /// address in Url (Settings.MobileXApiUrl unless set), with the credential it holds: the web
    /// user name and password, and the route and PIN of the last driver login. A VendSys login
    /// makes its user name and password the web ones, since the operation reads them from the
    /// credential only.
    /// </summary>
    public class WebClient : IWebClient
    {
        /// <summary>
        /// The one inner client every call goes through; the address and the fast timeout setting
        /// live on it, so changing them here affects all later calls.
        /// </summary>
        private readonly MobileXClient.WebClient client;
        /// <summary>
        /// Zero and null until DoDriverLogin stores them; nothing else in this class writes or
        /// clears them.
        /// </summary>
        private int routeId;
        private string pin;

        /// <summary>
        /// Reads Settings.MobileXApiUrl at construction and hands the value to the inner client;
        /// after that the address is changed through Url.
        /// </summary>
        public WebClient() : this(Settings.MobileXApiUrl)
        {
        }

        public WebClient(string url)
        {
            client = new MobileXClient.WebClient(url);
        }

        /// <summary>
        /// The back-office address; the next call goes to a new value.
        /// </summary>
        public string Url
        {
            get { return client.URL; }
            set { client.URL = value; }
        }

        /// <summary>
        /// Builds a new Credential on every read instead of keeping one. A change to WebUsername or
        /// WebPassword therefore applies to the next call, and changing a returned Credential has
        /// no effect on later calls.
        /// </summary>
        public Credential ApiCredential
        {
            get { return new Credential { Username = WebUsername, Password = WebPassword, RouteID = routeId, PIN = pin }; }
        }

        public string WebPassword { get; set; }
        public string WebUsername { get; set; }

        /// <summary>
        /// Forwarded to the inner client. SyncService.SyncInventoryTransfer treats a FastTimedOut
        /// response, like Failure, as a timed-out request and marks both the transfer and Session.
        /// </summary>
        public bool UseFastTimeOut
        {
            get { return client.UseFastTimeOut; }
            set { client.UseFastTimeOut = value; }
        }

        /// <summary>
        /// Sends only the key, with no credential, so it does not depend on any login state held
        /// here.
        /// </summary>
        public Task<LicenseResult> ValidateLicenseKey(string licenseKey)
        {
            return client.ValidateLicenseKey(licenseKey);
        }

        public Task<Response<CompanyInfo>> GetCompanyInfo()
        {
            // Like most methods below, this returns the inner task without awaiting it, so an
            // exception thrown before the inner client hands back its task reaches the caller
            // directly rather than inside a task.
            return client.GetCompanyInfo(ApiCredential);
        }

        public Task<WarehouseResponse> GetWarehouses()
        {
            return client.GetWarehouses(ApiCredential);
        }

        public Task<RouteDriverResponse> GetRouteDrivers(int warehouseId)
        {
            return client.GetRouteDrivers(ApiCredential, warehouseId);
        }

        /// <summary>
        /// Stores the route and PIN before calling, so the login request itself carries them. They
        /// stay set even if the server rejects the login, and every later call sends them until
        /// another driver login replaces them.
        /// </summary>
        public Task<LoginResponse> DoDriverLogin(int routeId, string pin, DateTime scheduleDate)
        {
            this.routeId = routeId;
            this.pin = pin;
            return client.DoDriverLogin(ApiCredential, scheduleDate);
        }

        /// <summary>
        /// Both sync calls pass the XML text on unchanged; SyncService.SyncRestock uses
        /// SynchronizeRestock and checks the response code and the id mappings it returns.
        /// </summary>
        public Task<SynchronizeResponse> Synchronize(string syncXml)
        {
            return client.Synchronize(ApiCredential, syncXml);
        }

        public Task<SynchronizeResponse> SynchronizeRestock(string syncXml)
        {
            return client.SynchronizeRestock(ApiCredential, syncXml);
        }

        /// <summary>
        /// Named DexReport on the inner client; a null restockId is passed through as null.
        /// </summary>
        public Task<DexReportResponse> GetDexReport(int assetId, int? restockId)
        {
            return client.DexReport(ApiCredential, assetId, restockId);
        }

        /// <summary>
        /// Named CurrentAssetInventory on the inner client.
        /// </summary>
        public Task<CurrentAssetInventoryResponse> GetAssetCurrentInventory(int assetId)
        {
            return client.CurrentAssetInventory(ApiCredential, assetId);
        }

        public Task<InvTransferResponse> SaveInvTransfer(SyncInvTransferModel invTransfer)
        {
            return client.SaveInvTransfer(ApiCredential, invTransfer);
        }

        public Task<InvTransferResponse> GetInvTransfer(int invTransferId)
        {
            return client.GetInvTransfer(ApiCredential, invTransferId);
        }

        public Task<Response<InvTransferModel>> GetCompleteInvTransfer(int invTransferId)
        {
            return client.GetCompleteInvTransfer(ApiCredential, invTransferId);
        }

        public Task<Response<string>> GetSalesOrderArProcessNote(int orderId)
        {
            return client.GetSalesOrderArProcessNote(ApiCredential, orderId);
        }

        public Task<BaseResponse> SaveRestockPhoto(SyncAssetPhotoModel[] assetPhotos)
        {
            return client.SaveRestockPhoto(ApiCredential, assetPhotos);
        }

        public Task<BaseResponse> SaveProductBarcode(ProductBarcodeModel productBarcode)
        {
            return client.SaveProductBarcode(ApiCredential, productBarcode);
        }

        public Task<BaseResponse> SaveMachineLane(SyncPlanogramBuilderDetailModel machineLaneDetail)
        {
            return client.SaveMachineLane(ApiCredential, machineLaneDetail);
        }

        public Task<AssetModelResponse> GetAssetByAssetNumber(string assetNumber)
        {
            return client.GetAssetByAssetNumber(ApiCredential, assetNumber);
        }

        public Task<AssetModelResponse> GetAssetByCommsNumber(string commsNumber)
        {
            return client.GetAssetByCommsNumber(ApiCredential, commsNumber);
        }

        public Task<BaseResponse> ProcessCommsDeviceNumber(SyncAssetCommsDeviceNumberModel assetWithCommsInfo)
        {
            return client.ProcessCommsDeviceNumber(ApiCredential, assetWithCommsInfo);
        }

        public Task<ProductImageResponse> GetProductImage(int productId)
        {
            return client.GetProductImage(ApiCredential, productId);
        }

        public Task<ProductImagesResponse> GetProductImages(string productIds)
        {
            return client.GetProductImages(ApiCredential, productIds);
        }

        public Task<BaseResponse> SaveDexLog(DexLog dexLog)
        {
            return client.SaveDexLog(ApiCredential, dexLog);
        }

        public Task<DriverReportResponse> GetDriverReport(ReportParams reportParams)
        {
            return client.GetDriverReport(ApiCredential, reportParams);
        }

        /// <summary>
        /// Only Id and ProductImage are copied into the sync model; any other values on the image
        /// model are not sent.
        /// </summary>
        public Task<BaseResponse> SaveProductImage(ProductImageModel pim)
        {
            return client.SaveProductImage(ApiCredential, new SyncProductImageModel { Id = pim.Id, ProductImage = pim.ProductImage });
        }

        public Task<BaseResponse> SendDatabase(byte[] database, bool isRecoveryDatabase)
        {
            // The whole database is passed as one byte array along with the recovery flag; this
            // class does not split or compress it.
            return client.SendDatabase(ApiCredential, database, isRecoveryDatabase);
        }

        /// <summary>
        /// Copies the five listed fields into the sync model one by one; a field added to either
        /// model is not sent until it is copied here too.
        /// </summary>
        public Task<BaseResponse> SendAccountEmail(AccountEmailModel accountEmailModel)
        {
            var email = new SyncAccountEmailModel
            {
                timestamp = accountEmailModel.timestamp,
                subject = accountEmailModel.subject,
                body = accountEmailModel.body,
                addressTo = accountEmailModel.addressTo,
                sent = accountEmailModel.sent
            };
            return client.SendAccountEmail(ApiCredential, email);
        }

        public Task<IntegerResponse> UseEmailLogin()
        {
            return client.UseEmailLogin(ApiCredential);
        }

        /// <summary>
        /// The list is turned into an array for the inner call, which is named
        /// SaveMarketProductCount, so a null list throws here before any request.
        /// SyncService.SyncMarketInventory passes the list of pending counts.
        /// </summary>
        public Task<BaseResponse> SaveMarketProductCounts(List<MarketProductCountModel> marketProductCounts)
        {
            return client.SaveMarketProductCount(ApiCredential, marketProductCounts.ToArray());
        }

        public Task<BaseResponse> SaveCrashLog(string crashLog)
        {
            return client.SaveCrashLog(ApiCredential, crashLog);
        }

        public Task<LoginResponse> RetrieveDatabase(string dbName)
        {
            return client.RetrieveDatabase(ApiCredential, dbName);
        }

        public Task<BooleanResponse> SqlProcExists(string procName)
        {
            return client.SqlProcExists(ApiCredential, procName);
        }

        public Task<BaseResponse> SaveStandardOrderPar(List<SyncAccountStandardOrderPar> asops)
        {
            return client.SaveStandardOrderPar(ApiCredential, asops);
        }

        public Task<Response<byte[]>> GetVendSysLoginRouteData(GetVendSysLoginRouteDataRequest request)
        {
            return client.GetVendSysLoginRouteData(ApiCredential, request);
        }

        public Task<Response<byte[]>> GetVendSysLoginWarehouseData(GetVendSysLoginWarehouseDataRequest request)
        {
            return client.GetVendSysLoginWarehouseData(ApiCredential, request);
        }

        public Task<FoodOrderResponse> GetFoodOrder(int Id, int MenuId, int AssetId, int AccountId, int LocationId, DateTime DeliveryDate)
        {
            return client.GetFoodOrder(ApiCredential, Id, MenuId, AssetId, AccountId, LocationId, DeliveryDate);
        }

        public Task<IntegerResponse> SaveFoodOrder(FoodOrderModel foodOrder)
        {
            return client.SaveFoodOrder(ApiCredential, foodOrder);
        }

        public Task<RouteFoodOrderResponse> GetRouteFoodOrders(DateTime FromDate)
        {
            return client.GetRouteFoodOrders(ApiCredential, FromDate);
        }

        public Task<BaseResponse> SaveGpsData(string GPSDataXml)
        {
            return client.SaveGpsData(ApiCredential, GPSDataXml);
        }

        public Task<IntegerResponse> SaveServiceCall(SyncServiceCallModel serviceCall)
        {
            return client.SaveServiceCall(ApiCredential, serviceCall);
        }

        /// <summary>
        /// The only awaited method: it sends no credential and returns true only when the response
        /// code is ResponseCode.Success, so any other code gives false.
        /// </summary>
        public async Task<bool> Ping()
        {
            return (await client.Ping()).Response == ResponseCode.Success;
        }

        /// <summary>
        /// Sets the web user name and password from the request before the credential is built, so
        /// this call and every later one send them; they stay set even if the login is refused.
        /// </summary>
        public Task<DoVendSysLoginResponse> VendSysDoLogin(DoLoginRequest request)
        {
            WebUsername = request.Username;
            WebPassword = request.Password;
            return client.VendSysDoLogin(ApiCredential, request);
        }

        public Task<GetWarehousesResponse> VendSysGetWarehouses(GetWarehousesRequest request)
        {
            return client.VendSysGetWarehouses(ApiCredential, request);
        }

        /// <summary>
        /// This method, GetServiceMachine and GetServiceMachineForecast map to VendSys-prefixed
        /// names on the inner client.
        /// </summary>
        public Task<Response<ServiceMachinesResponse>> GetServiceMachines(GetServiceMachinesRequest request)
        {
            return client.VendSysGetServiceMachines(ApiCredential, request);
        }

        public Task<Response<ServiceMachineResponse>> GetServiceMachine(GetServiceMachineRequest request)
        {
            return client.VendSysGetServiceMachine(ApiCredential, request);
        }

        public Task<Response<ServiceMachineForecastResponse>> GetServiceMachineForecast(GetServiceMachineForecastRequest request)
        {
            return client.VendSysGetServiceMachineForecast(ApiCredential, request);
        }

        /// <summary>
        /// The routeId parameter hides the field, so the route passed here goes in the request
        /// while the credential still carries the logged-in route; the two can differ.
        /// </summary>
        public Task<BaseResponse> SaveRescheduleAccountAsset(int accountId, int routeId, int locationId, DateTime scheduleDate1, bool serviceAsset, DateTime scheduleDate2, int? newRouteId, int assetId)
        {
            return client.SaveRescheduleAccountAsset(ApiCredential, accountId, routeId, locationId, scheduleDate1, serviceAsset, scheduleDate2, newRouteId, assetId);
        }

        public Task<BaseResponse> ApplyRestock(int restockId)
        {
            return client.ApplyRestock(ApiCredential, restockId);
        }

        public Task<BaseResponse> DeleteRestock(int restockId)
        {
            return client.DeleteRestock(ApiCredential, restockId);
        }

        public Task<BaseResponse> UploadNayaxAssetDetailsToAPI(int assetId)
        {
            return client.UploadNayaxAssetDetailsToAPI(ApiCredential, assetId);
        }

        public Task<BaseResponse> SendErrorEmail(SendEmailRequest request)
        {
            return client.SendErrorEmail(ApiCredential, request);
        }

        public Task<BaseResponse> SyncRouteSession(SyncSessionModel routeSession)
        {
            return client.SyncRouteSession(ApiCredential, routeSession);
        }

        public Task<BaseResponse> SyncDebugInfo(string[] debugInfo)
        {
            return client.SyncDebugInfo(ApiCredential, debugInfo);
        }

        /// <summary>
        /// The inner call takes the invoice id before the route id, the reverse of this method's
        /// parameters, so the arguments are passed in swapped order.
        /// </summary>
        public Task<IntegerResponse> GetValidInvoiceNumber(int routeId, int invoiceId)
        {
            return client.GetValidInvoiceNumber(ApiCredential, invoiceId, routeId);
        }

        /// <summary>
        /// Sends the given route, which need not be the one in the credential.
        /// </summary>
        public Task<Response<AvailableRouteCashBagsResponse>> GetAvailableRouteCashBags(int routeId)
        {
            return client.GetAvailableRouteCashBags(ApiCredential, routeId);
        }

        public Task<Response<ServiceCalls>> GetServiceCalls()
        {
            return client.GetServiceCalls(ApiCredential);
        }

        public Task<Response<NewServiceCallDetails>> GetNewServiceCallDetails()
        {
            return client.GetNewServiceCallDetails(ApiCredential);
        }

        public Task<IntegerResponse> SaveServiceCallCorrection(int causeId, string correction)
        {
            return client.SaveServiceCallCorrection(ApiCredential, causeId, correction);
        }

        public Task<IntegerResponse> SaveServiceCallCause(int complaintId, string cause)
        {
            return client.SaveServiceCallCause(ApiCredential, complaintId, cause);
        }

        public Task<IntegerResponse> SaveServiceCallComplaint(string complaint)
        {
            return client.SaveServiceCallComplaint(ApiCredential, complaint);
        }

        public Task<BaseResponse> SaveServiceCallUpdates(UpdateServiceCallDetailsModel updateDetails)
        {
            return client.SaveServiceCallUpdates(ApiCredential, updateDetails);
        }

        public Task<Response<ObservableCollection<TechnicianServiceCallCorrection>>> GetServiceCallCorrections(int cuaseId)
        {
            return client.GetServiceCallCorrections(ApiCredential, cuaseId);
        }

        public Task<Response<ObservableCollection<TechnicianServiceCallCause>>> GetServiceCallCauses(int complaintId)
        {
            return client.GetServiceCallCauses(ApiCredential, complaintId);
        }

        public Task<Response<ObservableCollection<TechnicianServiceCallComplaint>>> GetServiceCallComplaints()
        {
            return client.GetServiceCallComplaints(ApiCredential);
        }

        public Task<Response<ObservableCollection<ServiceCallTechnician>>> GetServiceCallTechnicians()
        {
            return client.GetServiceCallTechnicians(ApiCredential);
        }

        public Task<Response<ObservableCollection<ServiceCallPhoto>>> GetServiceCallPhotos(int serviceCallId)
        {
            return client.GetServiceCallPhotos(ApiCredential, serviceCallId);
        }

        public Task<Response<ObservableCollection<TechnicianServiceCallProduct>>> SearchServiceCallProducts()
        {
            return client.SearchServiceCallProducts(ApiCredential);
        }

        /// <summary>
        /// All six filters are passed through unchanged; routeId here is the parameter, not the
        /// stored driver route.
        /// </summary>
        public Task<Response<ObservableCollection<ServiceCallAsset>>> SearchServiceCallAssets(int routeId, int accountId, int locationId, bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu)
        {
            return client.SearchServiceCallAssets(ApiCredential, routeId, accountId, locationId, includeInactive, onlyRemoteMonitored, onlyAssetsWithMenu);
        }

        public Task<Response<ObservableCollection<RouteModel>>> GetServiceCallAccountRoutes(int accountId, bool includeInactive)
        {
            return client.GetServiceCallAccountRoutes(ApiCredential, accountId, includeInactive);
        }

        public Task<Response<ObservableCollection<ServiceCallAsset>>> GetServiceCallWarehouseMachines(int warehouseId, bool includeInactive)
        {
            return client.GetServiceCallWarehouseMachines(ApiCredential, warehouseId, includeInactive);
        }
    }
}
