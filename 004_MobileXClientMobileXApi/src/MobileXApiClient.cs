#pragma warning disable 1591

namespace MobileXClient.MobileXApi {
    using MobileXApiModel;
    using Cytatra.VendsysMobileX.Model;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi {
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginPingDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndPingDelegate;
        
        private System.Threading.SendOrPostCallback onPingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginValidateDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndValidateDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetCompanyInfoDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetCompanyInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompanyInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginDriverLoginDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndDriverLoginDelegate;
        
        private System.Threading.SendOrPostCallback onDriverLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetVendSysLoginRouteDataDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetVendSysLoginRouteDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetVendSysLoginRouteDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetVendSysLoginWarehouseDataDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetVendSysLoginWarehouseDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetVendSysLoginWarehouseDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetWarehousesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetWarehousesDelegate;
        
        private System.Threading.SendOrPostCallback onGetWarehousesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetRouteDriversDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetRouteDriversDelegate;
        
        private System.Threading.SendOrPostCallback onGetRouteDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSynchronizeDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSynchronizeDelegate;
        
        private System.Threading.SendOrPostCallback onSynchronizeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSynchronizeRestockDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSynchronizeRestockDelegate;
        
        private System.Threading.SendOrPostCallback onSynchronizeRestockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginDexReportDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndDexReportDelegate;
        
        private System.Threading.SendOrPostCallback onDexReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginCurrentAssetInventoryDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndCurrentAssetInventoryDelegate;
        
        private System.Threading.SendOrPostCallback onCurrentAssetInventoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveInvTransferDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveInvTransferDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvTransferCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetInvTransferDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetInvTransferDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvTransferCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetCompleteInvTransferDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetCompleteInvTransferDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompleteInvTransferCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetSalesOrderArProcessNoteDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetSalesOrderArProcessNoteDelegate;
        
        private System.Threading.SendOrPostCallback onGetSalesOrderArProcessNoteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveRestockPhotoDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveRestockPhotoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRestockPhotoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveInvTransferPhotoDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveInvTransferPhotoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvTransferPhotoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveProductBarcodeDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveProductBarcodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveProductBarcodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveMachineLaneDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveMachineLaneDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMachineLaneCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetAssetByAssetNumberDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetAssetByAssetNumberDelegate;
        
        private System.Threading.SendOrPostCallback onGetAssetByAssetNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetAssetByCommsNumberDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetAssetByCommsNumberDelegate;
        
        private System.Threading.SendOrPostCallback onGetAssetByCommsNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginProcessCommsDeviceNumberDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndProcessCommsDeviceNumberDelegate;
        
        private System.Threading.SendOrPostCallback onProcessCommsDeviceNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetProductImageDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetProductImageDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductImageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetProductImagesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetProductImagesDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductImagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveDexLogDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveDexLogDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDexLogCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetDriverReportDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetDriverReportDelegate;
        
        private System.Threading.SendOrPostCallback onGetDriverReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveProductImageDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveProductImageDelegate;
        
        private System.Threading.SendOrPostCallback onSaveProductImageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSendDatabaseDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSendDatabaseDelegate;
        
        private System.Threading.SendOrPostCallback onSendDatabaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSendAccountEmailDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSendAccountEmailDelegate;
        
        private System.Threading.SendOrPostCallback onSendAccountEmailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginUseEmailLoginDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndUseEmailLoginDelegate;
        
        private System.Threading.SendOrPostCallback onUseEmailLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveMarketProductCountDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveMarketProductCountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMarketProductCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveCrashLogDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveCrashLogDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCrashLogCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSqlProcExistsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSqlProcExistsDelegate;
        
        private System.Threading.SendOrPostCallback onSqlProcExistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveStandingOrderParDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveStandingOrderParDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStandingOrderParCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginRetrieveDatabaseDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndRetrieveDatabaseDelegate;
        
        private System.Threading.SendOrPostCallback onRetrieveDatabaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetFoodOrderDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetFoodOrderDelegate;
        
        private System.Threading.SendOrPostCallback onGetFoodOrderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveFoodOrderDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveFoodOrderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFoodOrderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetRouteFoodOrdersDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetRouteFoodOrdersDelegate;
        
        private System.Threading.SendOrPostCallback onGetRouteFoodOrdersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveGpsDataDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveGpsDataDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGpsDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveServiceCallDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveServiceCallDelegate;
        
        private System.Threading.SendOrPostCallback onSaveServiceCallCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginVendSysDoLoginDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndVendSysDoLoginDelegate;
        
        private System.Threading.SendOrPostCallback onVendSysDoLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginVendSysGetWarehousesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndVendSysGetWarehousesDelegate;
        
        private System.Threading.SendOrPostCallback onVendSysGetWarehousesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceMachinesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceMachinesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceMachinesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceMachineDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceMachineDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceMachineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceMachineForecastDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceMachineForecastDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceMachineForecastCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveRescheduleAccountAssetDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveRescheduleAccountAssetDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRescheduleAccountAssetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginDeleteRestockDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndDeleteRestockDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRestockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginApplyRestockDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndApplyRestockDelegate;
        
        private System.Threading.SendOrPostCallback onApplyRestockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginCreateAndPrintServicesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndCreateAndPrintServicesDelegate;
        
        private System.Threading.SendOrPostCallback onCreateAndPrintServicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginUploadNayaxAssetDetailsToAPIDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndUploadNayaxAssetDetailsToAPIDelegate;
        
        private System.Threading.SendOrPostCallback onUploadNayaxAssetDetailsToAPICompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSendErrorEmailDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSendErrorEmailDelegate;
        
        private System.Threading.SendOrPostCallback onSendErrorEmailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSyncRouteSessionDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSyncRouteSessionDelegate;
        
        private System.Threading.SendOrPostCallback onSyncRouteSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSyncDebugInfoDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSyncDebugInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSyncDebugInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetValidInvoiceNumberDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetValidInvoiceNumberDelegate;
        
        private System.Threading.SendOrPostCallback onGetValidInvoiceNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetAvailableRouteCashBagsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetAvailableRouteCashBagsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableRouteCashBagsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceCallsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceCallsDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCallsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetNewServiceCallDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetNewServiceCallDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetNewServiceCallDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceCallComplaintsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceCallComplaintsDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCallComplaintsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceCallCausesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceCallCausesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCallCausesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceCallCorrectionsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceCallCorrectionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCallCorrectionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceCallTechniciansDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceCallTechniciansDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCallTechniciansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveServiceCallComplaintDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveServiceCallComplaintDelegate;
        
        private System.Threading.SendOrPostCallback onSaveServiceCallComplaintCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveServiceCallCauseDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveServiceCallCauseDelegate;
        
        private System.Threading.SendOrPostCallback onSaveServiceCallCauseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveServiceCallCorrectionDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveServiceCallCorrectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveServiceCallCorrectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSearchServiceCallProductsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSearchServiceCallProductsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchServiceCallProductsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSearchServiceCallAssetsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSearchServiceCallAssetsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchServiceCallAssetsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginSaveServiceCallUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndSaveServiceCallUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveServiceCallUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceCallAccountRoutesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceCallAccountRoutesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCallAccountRoutesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceCallWarehouseMachinesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceCallWarehouseMachinesDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCallWarehouseMachinesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginGetServiceCallPhotosDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndGetServiceCallPhotosDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceCallPhotosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MobileXApiClient(MobileXApiClient.EndpointConfiguration endpointConfiguration) : 
                base(MobileXApiClient.GetBindingForEndpoint(endpointConfiguration), MobileXApiClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public MobileXApiClient(MobileXApiClient.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(MobileXApiClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public MobileXApiClient(MobileXApiClient.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(MobileXApiClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public MobileXApiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<PingCompletedEventArgs> PingCompleted;
        
        public event System.EventHandler<ValidateCompletedEventArgs> ValidateCompleted;
        
        public event System.EventHandler<GetCompanyInfoCompletedEventArgs> GetCompanyInfoCompleted;
        
        public event System.EventHandler<DriverLoginCompletedEventArgs> DriverLoginCompleted;
        
        public event System.EventHandler<GetVendSysLoginRouteDataCompletedEventArgs> GetVendSysLoginRouteDataCompleted;
        
        public event System.EventHandler<GetVendSysLoginWarehouseDataCompletedEventArgs> GetVendSysLoginWarehouseDataCompleted;
        
        public event System.EventHandler<GetWarehousesCompletedEventArgs> GetWarehousesCompleted;
        
        public event System.EventHandler<GetRouteDriversCompletedEventArgs> GetRouteDriversCompleted;
        
        public event System.EventHandler<SynchronizeCompletedEventArgs> SynchronizeCompleted;
        
        public event System.EventHandler<SynchronizeRestockCompletedEventArgs> SynchronizeRestockCompleted;
        
        public event System.EventHandler<DexReportCompletedEventArgs> DexReportCompleted;
        
        public event System.EventHandler<CurrentAssetInventoryCompletedEventArgs> CurrentAssetInventoryCompleted;
        
        public event System.EventHandler<SaveInvTransferCompletedEventArgs> SaveInvTransferCompleted;
        
        public event System.EventHandler<GetInvTransferCompletedEventArgs> GetInvTransferCompleted;
        
        public event System.EventHandler<GetCompleteInvTransferCompletedEventArgs> GetCompleteInvTransferCompleted;
        
        public event System.EventHandler<GetSalesOrderArProcessNoteCompletedEventArgs> GetSalesOrderArProcessNoteCompleted;
        
        public event System.EventHandler<SaveRestockPhotoCompletedEventArgs> SaveRestockPhotoCompleted;
        
        public event System.EventHandler<SaveInvTransferPhotoCompletedEventArgs> SaveInvTransferPhotoCompleted;
        
        public event System.EventHandler<SaveProductBarcodeCompletedEventArgs> SaveProductBarcodeCompleted;
        
        public event System.EventHandler<SaveMachineLaneCompletedEventArgs> SaveMachineLaneCompleted;
        
        public event System.EventHandler<GetAssetByAssetNumberCompletedEventArgs> GetAssetByAssetNumberCompleted;
        
        public event System.EventHandler<GetAssetByCommsNumberCompletedEventArgs> GetAssetByCommsNumberCompleted;
        
        public event System.EventHandler<ProcessCommsDeviceNumberCompletedEventArgs> ProcessCommsDeviceNumberCompleted;
        
        public event System.EventHandler<GetProductImageCompletedEventArgs> GetProductImageCompleted;
        
        public event System.EventHandler<GetProductImagesCompletedEventArgs> GetProductImagesCompleted;
        
        public event System.EventHandler<SaveDexLogCompletedEventArgs> SaveDexLogCompleted;
        
        public event System.EventHandler<GetDriverReportCompletedEventArgs> GetDriverReportCompleted;
        
        public event System.EventHandler<SaveProductImageCompletedEventArgs> SaveProductImageCompleted;
        
        public event System.EventHandler<SendDatabaseCompletedEventArgs> SendDatabaseCompleted;
        
        public event System.EventHandler<SendAccountEmailCompletedEventArgs> SendAccountEmailCompleted;
        
        public event System.EventHandler<UseEmailLoginCompletedEventArgs> UseEmailLoginCompleted;
        
        public event System.EventHandler<SaveMarketProductCountCompletedEventArgs> SaveMarketProductCountCompleted;
        
        public event System.EventHandler<SaveCrashLogCompletedEventArgs> SaveCrashLogCompleted;
        
        public event System.EventHandler<SqlProcExistsCompletedEventArgs> SqlProcExistsCompleted;
        
        public event System.EventHandler<SaveStandingOrderParCompletedEventArgs> SaveStandingOrderParCompleted;
        
        public event System.EventHandler<RetrieveDatabaseCompletedEventArgs> RetrieveDatabaseCompleted;
        
        public event System.EventHandler<GetFoodOrderCompletedEventArgs> GetFoodOrderCompleted;
        
        public event System.EventHandler<SaveFoodOrderCompletedEventArgs> SaveFoodOrderCompleted;
    }
}
#pragma warning restore 1591
