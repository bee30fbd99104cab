namespace MobileXClient.MobileXApi {
    using System.Xml.Serialization;
    using System;
    using System.Collections.ObjectModel;
    using MobileXApiModel.Model;
    using MobileXApiModel.Response;
    using Cytatra.VendsysMobileX.Model;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MobileXApi.IMobileXApi")]
    public interface IMobileXApi {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/Ping", ReplyAction="http://tempuri.org/IMobileXApi/PingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]
        System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState);
        
        BaseResponse EndPing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/Validate", ReplyAction="http://tempuri.org/IMobileXApi/ValidateResponse")]
        System.IAsyncResult BeginValidate(string licenseKey, System.AsyncCallback callback, object asyncState);
        
        LicenseResult EndValidate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetCompanyInfo", ReplyAction="http://tempuri.org/IMobileXApi/GetCompanyInfoResponse")]
        System.IAsyncResult BeginGetCompanyInfo(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);
        
        MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo> EndGetCompanyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/DriverLogin", ReplyAction="http://tempuri.org/IMobileXApi/DriverLoginResponse")]
        System.IAsyncResult BeginDriverLogin(MobileXApiModel.Model.Credential credential, System.DateTime scheduleDate, System.AsyncCallback callback, object asyncState);
        
        LoginResponse EndDriverLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetVendSysLoginRouteData", ReplyAction="http://tempuri.org/IMobileXApi/GetVendSysLoginRouteDataResponse")]
        System.IAsyncResult BeginGetVendSysLoginRouteData(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginRouteDataRequest request, System.AsyncCallback callback, object asyncState);
        
        MobileXApiModel.Response.Response<byte[]> EndGetVendSysLoginRouteData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetVendSysLoginWarehouseData", ReplyAction="http://tempuri.org/IMobileXApi/GetVendSysLoginWarehouseDataResponse")]
        System.IAsyncResult BeginGetVendSysLoginWarehouseData(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginWarehouseDataRequest request, System.AsyncCallback callback, object asyncState);
        
        MobileXApiModel.Response.Response<byte[]> EndGetVendSysLoginWarehouseData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetWarehouses", ReplyAction="http://tempuri.org/IMobileXApi/GetWarehousesResponse")]
        System.IAsyncResult BeginGetWarehouses(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);
        
		WarehouseResponse EndGetWarehouses(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetRouteDrivers", ReplyAction="http://tempuri.org/IMobileXApi/GetRouteDriversResponse")]
        System.IAsyncResult BeginGetRouteDrivers(MobileXApiModel.Model.Credential credential, int warehouseId, System.AsyncCallback callback, object asyncState);
        
		RouteDriverResponse EndGetRouteDrivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/Synchronize", ReplyAction="http://tempuri.org/IMobileXApi/SynchronizeResponse")]
        System.IAsyncResult BeginSynchronize(MobileXApiModel.Model.Credential credential, string syncXml, System.AsyncCallback callback, object asyncState);
        
		SynchronizeResponse EndSynchronize(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SynchronizeRestock", ReplyAction="http://tempuri.org/IMobileXApi/SynchronizeRestockResponse")]
        System.IAsyncResult BeginSynchronizeRestock(MobileXApiModel.Model.Credential credential, string syncXml, System.AsyncCallback callback, object asyncState);
        
		SynchronizeResponse EndSynchronizeRestock(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/DexReport", ReplyAction="http://tempuri.org/IMobileXApi/DexReportResponse")]
        System.IAsyncResult BeginDexReport(MobileXApiModel.Model.Credential credential, int assetId, System.Nullable<int> restockId, System.AsyncCallback callback, object asyncState);
        
		DexReportResponse EndDexReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/CurrentAssetInventory", ReplyAction="http://tempuri.org/IMobileXApi/CurrentAssetInventoryResponse")]
        System.IAsyncResult BeginCurrentAssetInventory(MobileXApiModel.Model.Credential credential, int assetId, System.AsyncCallback callback, object asyncState);
        
		CurrentAssetInventoryResponse EndCurrentAssetInventory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveInvTransfer", ReplyAction="http://tempuri.org/IMobileXApi/SaveInvTransferResponse")]
        System.IAsyncResult BeginSaveInvTransfer(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncInvTransferModel invTransfer, System.AsyncCallback callback, object asyncState);
        
		InvTransferResponse EndSaveInvTransfer(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetInvTransfer", ReplyAction="http://tempuri.org/IMobileXApi/GetInvTransferResponse")]
        System.IAsyncResult BeginGetInvTransfer(MobileXApiModel.Model.Credential credential, int invTransferId, System.AsyncCallback callback, object asyncState);

        InvTransferResponse EndGetInvTransfer(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetCompleteInvTransfer", ReplyAction = "http://tempuri.org/IMobileXApi/GetCompleteInvTransferResponse")]
        System.IAsyncResult BeginGetCompleteInvTransfer(Credential credential, int invTransferId, AsyncCallback callback, object asyncState);

        Response<InvTransferModel> EndGetCompleteInvTransfer(IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetSalesOrderArProcessNote", ReplyAction = "http://tempuri.org/IMobileXApi/GetSalesOrderArProcessNoteResponse")]
        System.IAsyncResult BeginGetSalesOrderArProcessNote(Credential credential, int orderId, AsyncCallback callback, object asyncState);

        Response<string> EndGetSalesOrderArProcessNote(IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveRestockPhoto", ReplyAction="http://tempuri.org/IMobileXApi/SaveRestockPhotoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveRestockPhoto(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAssetPhotoModel> assetPhotos, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSaveRestockPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveInvTransferPhoto", ReplyAction="http://tempuri.org/IMobileXApi/SaveInvTransferPhotoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveInvTransferPhoto(MobileXApiModel.Model.Credential credential, Cytatra.VendsysMobileX.Model.InvTransferPhotoModel invTransferPhoto, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSaveInvTransferPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveProductBarcode", ReplyAction="http://tempuri.org/IMobileXApi/SaveProductBarcodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveProductBarcode(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ProductBarcodeModel pbm, System.AsyncCallback callback, object asyncState);
		
		BaseResponse EndSaveProductBarcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveMachineLane", ReplyAction="http://tempuri.org/IMobileXApi/SaveMachineLaneResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveMachineLane(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncPlanogramBuilderDetailModel model, System.AsyncCallback callback, object asyncState);
		
		BaseResponse EndSaveMachineLane(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetAssetByAssetNumber", ReplyAction="http://tempuri.org/IMobileXApi/GetAssetByAssetNumberResponse")]
        System.IAsyncResult BeginGetAssetByAssetNumber(MobileXApiModel.Model.Credential credential, string assetNumber, System.AsyncCallback callback, object asyncState);
        
		AssetModelResponse EndGetAssetByAssetNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetAssetByCommsNumber", ReplyAction="http://tempuri.org/IMobileXApi/GetAssetByCommsNumberResponse")]
        System.IAsyncResult BeginGetAssetByCommsNumber(MobileXApiModel.Model.Credential credential, string commsNumber, System.AsyncCallback callback, object asyncState);
        
		AssetModelResponse EndGetAssetByCommsNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/ProcessCommsDeviceNumber", ReplyAction="http://tempuri.org/IMobileXApi/ProcessCommsDeviceNumberResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginProcessCommsDeviceNumber(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAssetCommsDeviceNumberModel assetWithCommsInfo, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndProcessCommsDeviceNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetProductImage", ReplyAction="http://tempuri.org/IMobileXApi/GetProductImageResponse")]
        System.IAsyncResult BeginGetProductImage(MobileXApiModel.Model.Credential credential, int productId, System.AsyncCallback callback, object asyncState);
        
        ProductImageResponse EndGetProductImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetProductImages", ReplyAction="http://tempuri.org/IMobileXApi/GetProductImagesResponse")]
        System.IAsyncResult BeginGetProductImages(MobileXApiModel.Model.Credential credential, string productIds, System.AsyncCallback callback, object asyncState);
        
		ProductImagesResponse EndGetProductImages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveDexLog", ReplyAction="http://tempuri.org/IMobileXApi/SaveDexLogResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveDexLog(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.DexLog dexLog, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSaveDexLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetDriverReport", ReplyAction="http://tempuri.org/IMobileXApi/GetDriverReportResponse")]
        System.IAsyncResult BeginGetDriverReport(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ReportParams reportParams, System.AsyncCallback callback, object asyncState);
        
		DriverReportResponse EndGetDriverReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveProductImage", ReplyAction="http://tempuri.org/IMobileXApi/SaveProductImageResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveProductImage(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncProductImageModel spim, System.AsyncCallback callback, object asyncState);
		
		BaseResponse EndSaveProductImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SendDatabase", ReplyAction="http://tempuri.org/IMobileXApi/SendDatabaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSendDatabase(MobileXApiModel.Model.Credential credential, byte[] database, bool isRecoveryDatabase, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSendDatabase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SendAccountEmail", ReplyAction="http://tempuri.org/IMobileXApi/SendAccountEmailResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSendAccountEmail(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAccountEmailModel syncAccountEmailModel, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSendAccountEmail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/UseEmailLogin", ReplyAction="http://tempuri.org/IMobileXApi/UseEmailLoginResponse")]
        System.IAsyncResult BeginUseEmailLogin(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);
        
		IntegerResponse EndUseEmailLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveMarketProductCount", ReplyAction="http://tempuri.org/IMobileXApi/SaveMarketProductCountResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveMarketProductCount(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.MarketProductCountModel> marketProductCounts, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSaveMarketProductCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveCrashLog", ReplyAction="http://tempuri.org/IMobileXApi/SaveCrashLogResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveCrashLog(MobileXApiModel.Model.Credential credential, string crashLog, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSaveCrashLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SqlProcExists", ReplyAction="http://tempuri.org/IMobileXApi/SqlProcExistsResponse")]
        System.IAsyncResult BeginSqlProcExists(MobileXApiModel.Model.Credential credential, string procName, System.AsyncCallback callback, object asyncState);
        
		BooleanResponse EndSqlProcExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveStandingOrderPar", ReplyAction="http://tempuri.org/IMobileXApi/SaveStandingOrderParResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveStandingOrderPar(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAccountStandardOrderPar> asops, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSaveStandingOrderPar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/RetrieveDatabase", ReplyAction="http://tempuri.org/IMobileXApi/RetrieveDatabaseResponse")]
        System.IAsyncResult BeginRetrieveDatabase(MobileXApiModel.Model.Credential credential, string filename, System.AsyncCallback callback, object asyncState);
        
		LoginResponse EndRetrieveDatabase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetFoodOrder", ReplyAction="http://tempuri.org/IMobileXApi/GetFoodOrderResponse")]
        System.IAsyncResult BeginGetFoodOrder(MobileXApiModel.Model.Credential credential, int Id, int MenuId, int AssetId, int AccountId, int LocationId, System.DateTime DeliveryDate, System.AsyncCallback callback, object asyncState);
        
		FoodOrderResponse EndGetFoodOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveFoodOrder", ReplyAction="http://tempuri.org/IMobileXApi/SaveFoodOrderResponse")]
        System.IAsyncResult BeginSaveFoodOrder(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.FoodOrderModel foodOrder, System.AsyncCallback callback, object asyncState);
        
		IntegerResponse EndSaveFoodOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetRouteFoodOrders", ReplyAction="http://tempuri.org/IMobileXApi/GetRouteFoodOrdersResponse")]
        System.IAsyncResult BeginGetRouteFoodOrders(MobileXApiModel.Model.Credential credential, System.DateTime FromDate, System.AsyncCallback callback, object asyncState);
        
		RouteFoodOrderResponse EndGetRouteFoodOrders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveGpsData", ReplyAction="http://tempuri.org/IMobileXApi/SaveGpsDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]
        System.IAsyncResult BeginSaveGpsData(MobileXApiModel.Model.Credential credential, string GPSDataXml, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSaveGpsData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveServiceCall", ReplyAction="http://tempuri.org/IMobileXApi/SaveServiceCallResponse")]
        System.IAsyncResult BeginSaveServiceCall(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncServiceCallModel serviceCall, System.AsyncCallback callback, object asyncState);
        
		IntegerResponse EndSaveServiceCall(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/VendSysDoLogin", ReplyAction="http://tempuri.org/IMobileXApi/VendSysDoLoginResponse")]
        System.IAsyncResult BeginVendSysDoLogin(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);
        
		DoVendSysLoginResponse EndVendSysDoLogin(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/VendSysGetWarehouses", ReplyAction="http://tempuri.org/IMobileXApi/VendSysGetWarehousesResponse")]
        System.IAsyncResult BeginVendSysGetWarehouses(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetWarehousesRequest request, System.AsyncCallback callback, object asyncState);
        
		GetWarehousesResponse EndVendSysGetWarehouses(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetServiceMachines", ReplyAction="http://tempuri.org/IMobileXApi/GetServiceMachinesResponse")]
        System.IAsyncResult BeginGetServiceMachines(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachinesRequest request, System.AsyncCallback callback, object asyncState);
        
		Response<ServiceMachinesResponse> EndGetServiceMachines(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetServiceMachine", ReplyAction="http://tempuri.org/IMobileXApi/GetServiceMachineResponse")]
        System.IAsyncResult BeginGetServiceMachine(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineRequest request, System.AsyncCallback callback, object asyncState);
        
		Response<ServiceMachineResponse> EndGetServiceMachine(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/GetServiceMachineForecast", ReplyAction="http://tempuri.org/IMobileXApi/GetServiceMachineForecastResponse")]
        System.IAsyncResult BeginGetServiceMachineForecast(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineForecastRequest request, System.AsyncCallback callback, object asyncState);
        
		Response<ServiceMachineForecastResponse> EndGetServiceMachineForecast(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SaveRescheduleAccountAsset", ReplyAction="http://tempuri.org/IMobileXApi/SaveRescheduleAccountAssetResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]
        System.IAsyncResult BeginSaveRescheduleAccountAsset(MobileXApiModel.Model.Credential credential, int accountId, int routeId, int locationId, System.DateTime scheduleDate, bool serviceAsset, System.DateTime newScheduleDate, Nullable<int> newRouteId, int assetId, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndSaveRescheduleAccountAsset(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/DeleteRestock", ReplyAction="http://tempuri.org/IMobileXApi/DeleteRestockResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginDeleteRestock(MobileXApiModel.Model.Credential credential, int restockId, System.AsyncCallback callback, object asyncState);
        
		BaseResponse EndDeleteRestock(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/ApplyRestock", ReplyAction="http://tempuri.org/IMobileXApi/ApplyRestockResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginApplyRestock(MobileXApiModel.Model.Credential credential, int restockId, System.AsyncCallback callback, object asyncState);
        
        BaseResponse EndApplyRestock(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/CreateAndPrintServices", ReplyAction="http://tempuri.org/IMobileXApi/CreateAndPrintServicesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginCreateAndPrintServices(System.AsyncCallback callback, object asyncState);
        
		Response<BaseResponse> EndCreateAndPrintServices(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/UploadNayaxAssetDetailsToAPI", ReplyAction="http://tempuri.org/IMobileXApi/UploadNayaxAssetDetailsToAPIResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginUploadNayaxAssetDetailsToAPI(MobileXApiModel.Model.Credential credential, int assetId, AsyncCallback callback, object asyncState);
        
        BaseResponse EndUploadNayaxAssetDetailsToAPI(IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SendErrorEmail", ReplyAction="http://tempuri.org/IMobileXApi/SendErrorEmailResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]
        System.IAsyncResult BeginSendErrorEmail(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SendEmailRequest request, AsyncCallback callback, object asyncState);
        
        BaseResponse EndSendErrorEmail(IAsyncResult result);

		[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileXApi/SyncRouteSession", ReplyAction="http://tempuri.org/IMobileXApi/SyncRouteSessionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]
        System.IAsyncResult BeginSyncRouteSession(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncSessionModel routeSession, AsyncCallback callback, object asyncState);
        
        BaseResponse EndSyncRouteSession(IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/SyncDebugInfo", ReplyAction = "http://tempuri.org/IMobileXApi/SyncDebugInfoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]
        System.IAsyncResult BeginSyncDebugInfo(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<string> debugInfo, System.AsyncCallback callback, object asyncState);

        BaseResponse EndSyncDebugInfo(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetValidInvoiceNumber", ReplyAction = "http://tempuri.org/IMobileXApi/GetValidInvoiceNumberResponse")]
        System.IAsyncResult BeginGetValidInvoiceNumber(MobileXApiModel.Model.Credential credential, int invoiceNumber, int routeId, System.AsyncCallback callback, object asyncState);
        
		IntegerResponse EndGetValidInvoiceNumber(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetAvailableRouteCashBags", ReplyAction = "http://tempuri.org/IMobileXApi/GetAvailableRouteCashBagsResponse")]
        System.IAsyncResult BeginGetAvailableRouteCashBags(MobileXApiModel.Model.Credential credential, int routeId, System.AsyncCallback callback, object asyncState);
        
		Response<AvailableRouteCashBagsResponse> EndGetAvailableRouteCashBags(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetServiceCalls", ReplyAction = "http://tempuri.org/IMobileXApi/GetServiceCallsResponse")]
        System.IAsyncResult BeginGetServiceCalls(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);
        
		Response<MobileXApiModel.Model.ServiceCalls> EndGetServiceCalls(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetNewServiceCallDetails", ReplyAction = "http://tempuri.org/IMobileXApi/GetNewServiceCallDetailsResponse")]
        System.IAsyncResult BeginGetNewServiceCallDetails(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);
        
		Response<MobileXApiModel.Model.NewServiceCallDetails> EndGetNewServiceCallDetails(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetServiceCallComplaints", ReplyAction = "http://tempuri.org/IMobileXApi/GetServiceCallComplaintsResponse")]
        System.IAsyncResult BeginGetServiceCallComplaints(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);
        
        Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>> EndGetServiceCallComplaints(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetServiceCallCauses", ReplyAction = "http://tempuri.org/IMobileXApi/GetServiceCallCausesResponse")]
        System.IAsyncResult BeginGetServiceCallCauses(MobileXApiModel.Model.Credential credential, int complaintId, System.AsyncCallback callback, object asyncState);
        
        Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>> EndGetServiceCallCauses(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetServiceCallCorrections", ReplyAction = "http://tempuri.org/IMobileXApi/GetServiceCallCorrectionsResponse")]
        System.IAsyncResult BeginGetServiceCallCorrections(MobileXApiModel.Model.Credential credential, int causeId, System.AsyncCallback callback, object asyncState);
        
        Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>> EndGetServiceCallCorrections(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetServiceCallTechnicians", ReplyAction = "http://tempuri.org/IMobileXApi/GetServiceCallTechniciansResponse")]
        System.IAsyncResult BeginGetServiceCallTechnicians(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);

        Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>> EndGetServiceCallTechnicians(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/SaveServiceCallComplaint", ReplyAction = "http://tempuri.org/IMobileXApi/SaveServiceCallComplaintResponse")]
        System.IAsyncResult BeginSaveServiceCallComplaint(MobileXApiModel.Model.Credential credential, string complaint, System.AsyncCallback callback, object asyncState);
        
		IntegerResponse EndSaveServiceCallComplaint(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/SaveServiceCallCause", ReplyAction = "http://tempuri.org/IMobileXApi/SaveServiceCallCauseResponse")]
        System.IAsyncResult BeginSaveServiceCallCause(MobileXApiModel.Model.Credential credential, int complaintId, string cause, System.AsyncCallback callback, object asyncState);

        IntegerResponse EndSaveServiceCallCause(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/SaveServiceCallCorrection", ReplyAction = "http://tempuri.org/IMobileXApi/SaveServiceCallCorrectionResponse")]
        System.IAsyncResult BeginSaveServiceCallCorrection(MobileXApiModel.Model.Credential credential, int causeId, string correction, System.AsyncCallback callback, object asyncState);

        MobileXApiModel.Response.IntegerResponse EndSaveServiceCallCorrection(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/SearchServiceCallProducts", ReplyAction = "http://tempuri.org/IMobileXApi/SearchServiceCallProductsResponse")]
        System.IAsyncResult BeginSearchServiceCallProducts(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState);
        
        Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>> EndSearchServiceCallProducts(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/SearchServiceCallAssets", ReplyAction = "http://tempuri.org/IMobileXApi/SearchServiceCallAssetsResponse")]
        System.IAsyncResult BeginSearchServiceCallAssets(MobileXApiModel.Model.Credential credential, int routeId, int accountId, int locationId, bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu, System.AsyncCallback callback, object asyncState);
        
        Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>> EndSearchServiceCallAssets(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/SaveServiceCallUpdates", ReplyAction = "http://tempuri.org/IMobileXApi/SaveServiceCallUpdatesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LicenseResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.LoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<byte[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.WarehouseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteDriverResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.SynchronizeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DexReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.CurrentAssetInventoryResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.InvTransferResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.AssetModelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImageResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.ProductImagesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DriverReportResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.IntegerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.BooleanResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.FoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.RouteFoodOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.DoVendSysLoginResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.GetWarehousesResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>))]        
        System.IAsyncResult BeginSaveServiceCallUpdates(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.UpdateServiceCallDetailsModel serviceCallUpdateDetails, System.AsyncCallback callback, object asyncState);
        
        BaseResponse EndSaveServiceCallUpdates(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetServiceCallAccountRoutes", ReplyAction = "http://tempuri.org/IMobileXApi/GetServiceCallAccountRoutesResponse")]
        System.IAsyncResult BeginGetServiceCallAccountRoutes(MobileXApiModel.Model.Credential credential, int accountId, bool includeInactive, System.AsyncCallback callback, object asyncState);
        
        Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>> EndGetServiceCallAccountRoutes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetServiceCallWarehouseMachines", ReplyAction = "http://tempuri.org/IMobileXApi/GetServiceCallWarehouseMachinesResponse")]
        System.IAsyncResult BeginGetServiceCallWarehouseMachines(MobileXApiModel.Model.Credential credential, int warehouseId, bool includeInactive, System.AsyncCallback callback, object asyncState);
        
        Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>> EndGetServiceCallWarehouseMachines(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IMobileXApi/GetServiceCallPhotos", ReplyAction = "http://tempuri.org/IMobileXApi/GetServiceCallPhotosResponse")]
        System.IAsyncResult BeginGetServiceCallPhotos(MobileXApiModel.Model.Credential credential, int serviceCallId, System.AsyncCallback callback, object asyncState);
        
        Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>> EndGetServiceCallPhotos(System.IAsyncResult result);
    }
}
