/*
 * Carries every operation of the IMobileXApi contract over the WCF ChannelBase asynchronous
 * pattern. Each Begin method packs its parameters into an object array in declared order and
 * passes the array to BeginInvoke under the operation's name. The matching End method calls
 * EndInvoke under that same name and casts the returned object to the operation's response type. A
 * caller starts an operation with its Begin method, then finishes it by passing the IAsyncResult
 * it got back, usually from inside the supplied callback, to the End method of the same operation.
 * These methods hold no state of their own beyond the base channel, so each Begin/End pair stands
 * alone.
 */
namespace MobileXClient.MobileXApi {
    using System;
    
    
    public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi {
        
        private partial class MobileXApiClientChannel : ChannelBase<IMobileXApi>, IMobileXApi {
            
            /// <summary>
            /// Starts the license check. Validate is the only operation here that takes a license
            /// key instead of a Credential, so the argument array has a single slot. BeginInvoke
            /// returns at once with an IAsyncResult. The callback runs when the reply or a failure
            /// arrives, and asyncState is handed through unchanged for the caller's own
            /// bookkeeping.
            /// </summary>
            public System.IAsyncResult BeginValidate(string licenseKey, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, and the slot order
                // must follow the contract's parameter order. The base channel binds the values to
                // message parts by position, so a wrong order sends values to the wrong parameters
                // without any compile error.
                object[] _args = new object[1];
                _args[0] = licenseKey;
                // The base channel looks up the string "Validate" in the contract description to
                // find the operation. It must match the contract exactly and must be the same
                // string used in EndValidate, or the call cannot be tied to its operation.
                System.IAsyncResult _result = base.BeginInvoke("Validate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes a Validate call. Pass it the IAsyncResult that BeginValidate returned.
            /// Faults and communication errors from the call are raised here, when EndInvoke runs,
            /// not from the Begin method.
            /// </summary>
            public MobileXApiModel.Response.LicenseResult EndValidate(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters. EndInvoke
                // would write such values into this array, so nothing comes back through it.
                object[] _args = new object[0];
                // EndInvoke returns the reply body typed as object, and the cast turns it into a
                // LicenseResult. A null reply stays null, because casting null to a reference type
                // does not throw.
                MobileXApiModel.Response.LicenseResult _result = ((MobileXApiModel.Response.LicenseResult)(base.EndInvoke("Validate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// From here on, every operation except CreateAndPrintServices passes the Credential in
            /// slot 0. The server receives it as the first parameter of each call. This one sends
            /// nothing else, so the array length is one.
            /// </summary>
            public System.IAsyncResult BeginGetCompanyInfo(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = credential;
                System.IAsyncResult _result = base.BeginInvoke("GetCompanyInfo", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The runtime object is built from the contract's declared return type. The cast
            /// succeeds only while that type and the closed generic named here,
            /// Response&lt;CompanyInfo&gt;, are the same type. Changing the type argument on one
            /// side alone would surface as an InvalidCastException when the call completes.
            /// </summary>
            public MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo> EndGetCompanyInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo> _result = ((MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo>)(base.EndInvoke("GetCompanyInfo", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the credential in slot 0 and scheduleDate in slot 1. scheduleDate is a
            /// DateTime value, so putting it in the object array boxes it. The base channel then
            /// serializes the boxed value as the second message part.
            /// </summary>
            public System.IAsyncResult BeginDriverLogin(MobileXApiModel.Model.Credential credential, System.DateTime scheduleDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = scheduleDate;
                System.IAsyncResult _result = base.BeginInvoke("DriverLogin", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to LoginResponse. EndRetrieveDatabase further down produces the same
            /// response type from a different operation name.
            /// </summary>
            public MobileXApiModel.Response.LoginResponse EndDriverLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.LoginResponse _result = ((MobileXApiModel.Response.LoginResponse)(base.EndInvoke("DriverLogin", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a request object as well as the credential, placed in slots 0 and 1. The
            /// request is handed to the base channel as one argument, and its contents are not
            /// examined here.
            /// </summary>
            public System.IAsyncResult BeginGetVendSysLoginRouteData(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginRouteDataRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetVendSysLoginRouteData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The payload is a raw byte array wrapped in Response. This method only casts the
            /// reply and does not inspect or decode the bytes, leaving that to the caller.
            /// </summary>
            public MobileXApiModel.Response.Response<byte[]> EndGetVendSysLoginRouteData(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.Response<byte[]> _result = ((MobileXApiModel.Response.Response<byte[]>)(base.EndInvoke("GetVendSysLoginRouteData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as GetVendSysLoginRouteData, except for the request type and the
            /// operation name. Copying one pair to make another means changing the name string in
            /// both the Begin and the End method.
            /// </summary>
            public System.IAsyncResult BeginGetVendSysLoginWarehouseData(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginWarehouseDataRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetVendSysLoginWarehouseData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the same Response&lt;byte[]&gt; wrapper as the route-data operation. The two
            /// replies can only be told apart by which End method was called.
            /// </summary>
            public MobileXApiModel.Response.Response<byte[]> EndGetVendSysLoginWarehouseData(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.Response<byte[]> _result = ((MobileXApiModel.Response.Response<byte[]>)(base.EndInvoke("GetVendSysLoginWarehouseData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the credential. This GetWarehouses operation is separate from
            /// VendSysGetWarehouses below, which takes a request object and returns a different
            /// response type.
            /// </summary>
            public System.IAsyncResult BeginGetWarehouses(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = credential;
                System.IAsyncResult _result = base.BeginInvoke("GetWarehouses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to WarehouseResponse, which is not the GetWarehousesResponse that
            /// EndVendSysGetWarehouses returns.
            /// </summary>
            public MobileXApiModel.Response.WarehouseResponse EndGetWarehouses(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.WarehouseResponse _result = ((MobileXApiModel.Response.WarehouseResponse)(base.EndInvoke("GetWarehouses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// warehouseId is an int and is boxed into slot 1. The value is passed through
            /// unchecked, so zero or a negative id reaches the server as given.
            /// </summary>
            public System.IAsyncResult BeginGetRouteDrivers(MobileXApiModel.Model.Credential credential, int warehouseId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = warehouseId;
                System.IAsyncResult _result = base.BeginInvoke("GetRouteDrivers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetRouteDrivers. Errors from the server surface here as exceptions from
            /// EndInvoke.
            /// </summary>
            public MobileXApiModel.Response.RouteDriverResponse EndGetRouteDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.RouteDriverResponse _result = ((MobileXApiModel.Response.RouteDriverResponse)(base.EndInvoke("GetRouteDrivers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// syncXml goes into slot 1 as a plain string. It is neither parsed nor validated here,
            /// so malformed XML is only detected, if at all, by the server.
            /// </summary>
            public System.IAsyncResult BeginSynchronize(MobileXApiModel.Model.Credential credential, string syncXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = syncXml;
                System.IAsyncResult _result = base.BeginInvoke("Synchronize", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Synchronize and SynchronizeRestock share a parameter list and the
            /// SynchronizeResponse type and differ only in the operation name string. Results from
            /// one must be ended with the matching End method.
            /// </summary>
            public MobileXApiModel.Response.SynchronizeResponse EndSynchronize(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.SynchronizeResponse _result = ((MobileXApiModel.Response.SynchronizeResponse)(base.EndInvoke("Synchronize", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument layout as Synchronize, with credential then syncXml. Only the
            /// operation name "SynchronizeRestock" routes the call to a different server operation.
            /// </summary>
            public System.IAsyncResult BeginSynchronizeRestock(MobileXApiModel.Model.Credential credential, string syncXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = syncXml;
                System.IAsyncResult _result = base.BeginInvoke("SynchronizeRestock", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Uses the operation name "SynchronizeRestock", matching BeginSynchronizeRestock.
            /// Pairing this End with a BeginSynchronize result would not match the call's
            /// operation.
            /// </summary>
            public MobileXApiModel.Response.SynchronizeResponse EndSynchronizeRestock(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.SynchronizeResponse _result = ((MobileXApiModel.Response.SynchronizeResponse)(base.EndInvoke("SynchronizeRestock", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// restockId is a Nullable&lt;int&gt;. When it has no value, boxing puts a null
            /// reference in slot 2. When it holds 42, slot 2 holds a boxed int 42. In both cases
            /// the array keeps three slots, so assetId stays in slot 1.
            /// </summary>
            public System.IAsyncResult BeginDexReport(MobileXApiModel.Model.Credential credential, int assetId, System.Nullable<int> restockId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = credential;
                _args[1] = assetId;
                _args[2] = restockId;
                System.IAsyncResult _result = base.BeginInvoke("DexReport", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to DexReportResponse. A null result from EndInvoke passes through as
            /// null.
            /// </summary>
            public MobileXApiModel.Response.DexReportResponse EndDexReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.DexReportResponse _result = ((MobileXApiModel.Response.DexReportResponse)(base.EndInvoke("DexReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// assetId is boxed into slot 1. The same asset id shape is used by BeginDexReport, but
            /// here there is no restock argument.
            /// </summary>
            public System.IAsyncResult BeginCurrentAssetInventory(MobileXApiModel.Model.Credential credential, int assetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = assetId;
                System.IAsyncResult _result = base.BeginInvoke("CurrentAssetInventory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the CurrentAssetInventoryResponse for the asset sent in
            /// BeginCurrentAssetInventory.
            /// </summary>
            public MobileXApiModel.Response.CurrentAssetInventoryResponse EndCurrentAssetInventory(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.CurrentAssetInventoryResponse _result = ((MobileXApiModel.Response.CurrentAssetInventoryResponse)(base.EndInvoke("CurrentAssetInventory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a SyncInvTransferModel as a single argument in slot 1, after the credential.
            /// </summary>
            public System.IAsyncResult BeginSaveInvTransfer(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncInvTransferModel invTransfer, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = invTransfer;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvTransfer", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// SaveInvTransfer and GetInvTransfer both return InvTransferResponse, so the response
            /// type alone does not say which call produced it.
            /// </summary>
            public MobileXApiModel.Response.InvTransferResponse EndSaveInvTransfer(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.InvTransferResponse _result = ((MobileXApiModel.Response.InvTransferResponse)(base.EndInvoke("SaveInvTransfer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// invTransferId is an int in slot 1. GetCompleteInvTransfer below takes the same
            /// arguments but uses a different operation name and response type.
            /// </summary>
            public System.IAsyncResult BeginGetInvTransfer(MobileXApiModel.Model.Credential credential, int invTransferId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = invTransferId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvTransfer", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Uses the operation name "GetInvTransfer", matching its Begin method. Its reply type
            /// is the same one EndSaveInvTransfer returns.
            /// </summary>
            public MobileXApiModel.Response.InvTransferResponse EndGetInvTransfer(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.InvTransferResponse _result = ((MobileXApiModel.Response.InvTransferResponse)(base.EndInvoke("GetInvTransfer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same arguments as BeginGetInvTransfer, credential then invTransferId. Only the
            /// operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetCompleteInvTransfer(MobileXApiModel.Model.Credential credential, int invTransferId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = invTransferId;
                System.IAsyncResult _result = base.BeginInvoke("GetCompleteInvTransfer", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Wraps an InvTransferModel in the generic Response rather than using
            /// InvTransferResponse. The cast must name Response&lt;InvTransferModel&gt; exactly.
            /// </summary>
            public MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel> EndGetCompleteInvTransfer(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel> _result = ((MobileXApiModel.Response.Response<MobileXApiModel.Model.InvTransferModel>)(base.EndInvoke("GetCompleteInvTransfer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// orderId is an int placed in slot 1 after the credential.
            /// </summary>
            public System.IAsyncResult BeginGetSalesOrderArProcessNote(MobileXApiModel.Model.Credential credential, int orderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = orderId;
                System.IAsyncResult _result = base.BeginInvoke("GetSalesOrderArProcessNote", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The note comes back as Response&lt;string&gt;. This method does not look inside the
            /// string.
            /// </summary>
            public MobileXApiModel.Response.Response<string> EndGetSalesOrderArProcessNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.Response<string> _result = ((MobileXApiModel.Response.Response<string>)(base.EndInvoke("GetSalesOrderArProcessNote", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole ObservableCollection goes in as one argument in slot 1, not one slot per
            /// item. The array stays at length two whatever the collection's size, including an
            /// empty collection.
            /// </summary>
            public System.IAsyncResult BeginSaveRestockPhoto(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAssetPhotoModel> assetPhotos, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = assetPhotos;
                System.IAsyncResult _result = base.BeginInvoke("SaveRestockPhoto", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the plain BaseResponse, the same type used by most of the save operations in
            /// this class.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveRestockPhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveRestockPhoto", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one photo model in slot 1. Unlike SaveRestockPhoto, this sends a single model
            /// rather than a collection.
            /// </summary>
            public System.IAsyncResult BeginSaveInvTransferPhoto(MobileXApiModel.Model.Credential credential, Cytatra.VendsysMobileX.Model.InvTransferPhotoModel invTransferPhoto, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = invTransferPhoto;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvTransferPhoto", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveInvTransferPhoto with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveInvTransferPhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveInvTransferPhoto", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// pbm, the ProductBarcodeModel, goes into slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveProductBarcode(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ProductBarcodeModel pbm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = pbm;
                System.IAsyncResult _result = base.BeginInvoke("SaveProductBarcode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveProductBarcode, casting the reply to BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveProductBarcode(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveProductBarcode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a SyncPlanogramBuilderDetailModel under the operation name "SaveMachineLane".
            /// The name string, not the model type, decides which server operation runs.
            /// </summary>
            public System.IAsyncResult BeginSaveMachineLane(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncPlanogramBuilderDetailModel model, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = model;
                System.IAsyncResult _result = base.BeginInvoke("SaveMachineLane", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The string "SaveMachineLane" here must match the one in BeginSaveMachineLane.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveMachineLane(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveMachineLane", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up an asset by assetNumber, a string in slot 1. GetAssetByCommsNumber has the
            /// identical shape but a different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetAssetByAssetNumber(MobileXApiModel.Model.Credential credential, string assetNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = assetNumber;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetByAssetNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Both asset lookups return AssetModelResponse, so a caller has to track which lookup
            /// it started.
            /// </summary>
            public MobileXApiModel.Response.AssetModelResponse EndGetAssetByAssetNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.AssetModelResponse _result = ((MobileXApiModel.Response.AssetModelResponse)(base.EndInvoke("GetAssetByAssetNumber", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// commsNumber is passed as a string, unchanged, in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetAssetByCommsNumber(MobileXApiModel.Model.Credential credential, string commsNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = commsNumber;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetByCommsNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAssetByCommsNumber under the operation name "GetAssetByCommsNumber".
            /// </summary>
            public MobileXApiModel.Response.AssetModelResponse EndGetAssetByCommsNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.AssetModelResponse _result = ((MobileXApiModel.Response.AssetModelResponse)(base.EndInvoke("GetAssetByCommsNumber", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// assetWithCommsInfo is a SyncAssetCommsDeviceNumberModel in slot 1.
            /// </summary>
            public System.IAsyncResult BeginProcessCommsDeviceNumber(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAssetCommsDeviceNumberModel assetWithCommsInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = assetWithCommsInfo;
                System.IAsyncResult _result = base.BeginInvoke("ProcessCommsDeviceNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ProcessCommsDeviceNumber with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndProcessCommsDeviceNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("ProcessCommsDeviceNumber", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests one image by productId, an int in slot 1. GetProductImages below takes
            /// several ids as a single string instead.
            /// </summary>
            public System.IAsyncResult BeginGetProductImage(MobileXApiModel.Model.Credential credential, int productId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = productId;
                System.IAsyncResult _result = base.BeginInvoke("GetProductImage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns ProductImageResponse, which is distinct from the ProductImagesResponse of
            /// the plural operation.
            /// </summary>
            public MobileXApiModel.Response.ProductImageResponse EndGetProductImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.ProductImageResponse _result = ((MobileXApiModel.Response.ProductImageResponse)(base.EndInvoke("GetProductImage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// productIds is a single string sent as is. Any joining or separator format for the
            /// ids is left to the caller and the server.
            /// </summary>
            public System.IAsyncResult BeginGetProductImages(MobileXApiModel.Model.Credential credential, string productIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = productIds;
                System.IAsyncResult _result = base.BeginInvoke("GetProductImages", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to ProductImagesResponse.
            /// </summary>
            public MobileXApiModel.Response.ProductImagesResponse EndGetProductImages(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.ProductImagesResponse _result = ((MobileXApiModel.Response.ProductImagesResponse)(base.EndInvoke("GetProductImages", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// dexLog, a DexLog model, goes into slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveDexLog(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.DexLog dexLog, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = dexLog;
                System.IAsyncResult _result = base.BeginInvoke("SaveDexLog", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveDexLog with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveDexLog(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveDexLog", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// reportParams carries the report options as one ReportParams object in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetDriverReport(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ReportParams reportParams, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = reportParams;
                System.IAsyncResult _result = base.BeginInvoke("GetDriverReport", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetDriverReport with a DriverReportResponse.
            /// </summary>
            public MobileXApiModel.Response.DriverReportResponse EndGetDriverReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.DriverReportResponse _result = ((MobileXApiModel.Response.DriverReportResponse)(base.EndInvoke("GetDriverReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// spim, the SyncProductImageModel, goes into slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveProductImage(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncProductImageModel spim, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = spim;
                System.IAsyncResult _result = base.BeginInvoke("SaveProductImage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveProductImage with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveProductImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveProductImage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes three arguments: credential, then the database bytes, then the
            /// isRecoveryDatabase flag. The bool is boxed into slot 2, and swapping slots 1 and 2
            /// would pair the flag with the byte parameter.
            /// </summary>
            public System.IAsyncResult BeginSendDatabase(MobileXApiModel.Model.Credential credential, byte[] database, bool isRecoveryDatabase, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = credential;
                _args[1] = database;
                _args[2] = isRecoveryDatabase;
                System.IAsyncResult _result = base.BeginInvoke("SendDatabase", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SendDatabase with a BaseResponse. A failed upload surfaces here as an
            /// exception from EndInvoke.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSendDatabase(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SendDatabase", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// syncAccountEmailModel goes into slot 1 as a single model.
            /// </summary>
            public System.IAsyncResult BeginSendAccountEmail(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAccountEmailModel syncAccountEmailModel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = syncAccountEmailModel;
                System.IAsyncResult _result = base.BeginInvoke("SendAccountEmail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SendAccountEmail with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSendAccountEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SendAccountEmail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the credential, so the array has one slot.
            /// </summary>
            public System.IAsyncResult BeginUseEmailLogin(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = credential;
                System.IAsyncResult _result = base.BeginInvoke("UseEmailLogin", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is an IntegerResponse, the same type that SaveFoodOrder and
            /// SaveServiceCall return.
            /// </summary>
            public MobileXApiModel.Response.IntegerResponse EndUseEmailLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.IntegerResponse _result = ((MobileXApiModel.Response.IntegerResponse)(base.EndInvoke("UseEmailLogin", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like SaveRestockPhoto, the collection is a single argument, so the array length
            /// stays two regardless of how many counts it holds.
            /// </summary>
            public System.IAsyncResult BeginSaveMarketProductCount(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.MarketProductCountModel> marketProductCounts, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = marketProductCounts;
                System.IAsyncResult _result = base.BeginInvoke("SaveMarketProductCount", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveMarketProductCount with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveMarketProductCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveMarketProductCount", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// crashLog is sent as one string in slot 1, with no trimming or size check here.
            /// </summary>
            public System.IAsyncResult BeginSaveCrashLog(MobileXApiModel.Model.Credential credential, string crashLog, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = crashLog;
                System.IAsyncResult _result = base.BeginInvoke("SaveCrashLog", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveCrashLog with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveCrashLog(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveCrashLog", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// procName is sent as a string in slot 1. The answer comes back as a BooleanResponse.
            /// </summary>
            public System.IAsyncResult BeginSqlProcExists(MobileXApiModel.Model.Credential credential, string procName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = procName;
                System.IAsyncResult _result = base.BeginInvoke("SqlProcExists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BooleanResponse. Whether the named procedure exists is carried
            /// inside that object.
            /// </summary>
            public MobileXApiModel.Response.BooleanResponse EndSqlProcExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BooleanResponse _result = ((MobileXApiModel.Response.BooleanResponse)(base.EndInvoke("SqlProcExists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// asops, the collection of standing-order par entries, is one argument in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveStandingOrderPar(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAccountStandardOrderPar> asops, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = asops;
                System.IAsyncResult _result = base.BeginInvoke("SaveStandingOrderPar", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveStandingOrderPar with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveStandingOrderPar(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveStandingOrderPar", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// filename is passed as a string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginRetrieveDatabase(MobileXApiModel.Model.Credential credential, string filename, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = filename;
                System.IAsyncResult _result = base.BeginInvoke("RetrieveDatabase", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a LoginResponse, the same type EndDriverLogin produces, even though the
            /// operation is "RetrieveDatabase".
            /// </summary>
            public MobileXApiModel.Response.LoginResponse EndRetrieveDatabase(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.LoginResponse _result = ((MobileXApiModel.Response.LoginResponse)(base.EndInvoke("RetrieveDatabase", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Seven arguments, five of them ints in a row, so order is easy to break silently. For
            /// example, with AssetId 12 and AccountId 7 the array must hold 12 in slot 3 and 7 in
            /// slot 4. Swapping them still compiles and runs, but asks the server for a different
            /// order.
            /// </summary>
            public System.IAsyncResult BeginGetFoodOrder(MobileXApiModel.Model.Credential credential, int Id, int MenuId, int AssetId, int AccountId, int LocationId, System.DateTime DeliveryDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = credential;
                _args[1] = Id;
                _args[2] = MenuId;
                _args[3] = AssetId;
                _args[4] = AccountId;
                _args[5] = LocationId;
                // DeliveryDate is boxed into the last slot. It must stay at index 6 to line up
                // with the contract's parameter order.
                _args[6] = DeliveryDate;
                System.IAsyncResult _result = base.BeginInvoke("GetFoodOrder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetFoodOrder with a FoodOrderResponse.
            /// </summary>
            public MobileXApiModel.Response.FoodOrderResponse EndGetFoodOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.FoodOrderResponse _result = ((MobileXApiModel.Response.FoodOrderResponse)(base.EndInvoke("GetFoodOrder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// foodOrder, the FoodOrderModel, goes into slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveFoodOrder(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.FoodOrderModel foodOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = foodOrder;
                System.IAsyncResult _result = base.BeginInvoke("SaveFoodOrder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an IntegerResponse, and this method does not interpret the integer inside
            /// it.
            /// </summary>
            public MobileXApiModel.Response.IntegerResponse EndSaveFoodOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.IntegerResponse _result = ((MobileXApiModel.Response.IntegerResponse)(base.EndInvoke("SaveFoodOrder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// FromDate is a DateTime boxed into slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetRouteFoodOrders(MobileXApiModel.Model.Credential credential, System.DateTime FromDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = FromDate;
                System.IAsyncResult _result = base.BeginInvoke("GetRouteFoodOrders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetRouteFoodOrders with a RouteFoodOrderResponse.
            /// </summary>
            public MobileXApiModel.Response.RouteFoodOrderResponse EndGetRouteFoodOrders(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.RouteFoodOrderResponse _result = ((MobileXApiModel.Response.RouteFoodOrderResponse)(base.EndInvoke("GetRouteFoodOrders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// GPSDataXml is sent unchanged as a string in slot 1, like syncXml in Synchronize.
            /// </summary>
            public System.IAsyncResult BeginSaveGpsData(MobileXApiModel.Model.Credential credential, string GPSDataXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = GPSDataXml;
                System.IAsyncResult _result = base.BeginInvoke("SaveGpsData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveGpsData with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveGpsData(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveGpsData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// serviceCall, a SyncServiceCallModel, goes into slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveServiceCall(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncServiceCallModel serviceCall, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = serviceCall;
                System.IAsyncResult _result = base.BeginInvoke("SaveServiceCall", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an IntegerResponse whose value this method does not inspect.
            /// </summary>
            public MobileXApiModel.Response.IntegerResponse EndSaveServiceCall(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.IntegerResponse _result = ((MobileXApiModel.Response.IntegerResponse)(base.EndInvoke("SaveServiceCall", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the credential. The reply type, DoVendSysLoginResponse, differs from the
            /// LoginResponse of DriverLogin.
            /// </summary>
            public System.IAsyncResult BeginVendSysDoLogin(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = credential;
                System.IAsyncResult _result = base.BeginInvoke("VendSysDoLogin", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes VendSysDoLogin under the matching operation name.
            /// </summary>
            public MobileXApiModel.Response.DoVendSysLoginResponse EndVendSysDoLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.DoVendSysLoginResponse _result = ((MobileXApiModel.Response.DoVendSysLoginResponse)(base.EndInvoke("VendSysDoLogin", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a GetWarehousesRequest in slot 1, unlike GetWarehouses, which sends only the
            /// credential.
            /// </summary>
            public System.IAsyncResult BeginVendSysGetWarehouses(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetWarehousesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("VendSysGetWarehouses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to GetWarehousesResponse.
            /// </summary>
            public MobileXApiModel.Response.GetWarehousesResponse EndVendSysGetWarehouses(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.GetWarehousesResponse _result = ((MobileXApiModel.Response.GetWarehousesResponse)(base.EndInvoke("VendSysGetWarehouses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The request object goes into slot 1. The reply nests a ServiceMachinesResponse
            /// inside the generic Response.
            /// </summary>
            public System.IAsyncResult BeginGetServiceMachines(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachinesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetServiceMachines", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast must name the nested generic exactly,
            /// Response&lt;ServiceMachinesResponse&gt;, or it throws when the call completes.
            /// </summary>
            public MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse> EndGetServiceMachines(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse> _result = ((MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse>)(base.EndInvoke("GetServiceMachines", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Singular counterpart of GetServiceMachines, with its own request type and operation
            /// name.
            /// </summary>
            public System.IAsyncResult BeginGetServiceMachine(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetServiceMachine", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Response&lt;ServiceMachineResponse&gt;.
            /// </summary>
            public MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse> EndGetServiceMachine(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse> _result = ((MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse>)(base.EndInvoke("GetServiceMachine", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a GetServiceMachineForecastRequest in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetServiceMachineForecast(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineForecastRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetServiceMachineForecast", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Response&lt;ServiceMachineForecastResponse&gt;.
            /// </summary>
            public MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse> EndGetServiceMachineForecast(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse> _result = ((MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse>)(base.EndInvoke("GetServiceMachineForecast", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Nine arguments whose slots must follow the contract order. Two DateTime values sit
            /// in slots 4 and 6, the serviceAsset bool in slot 5, and the nullable newRouteId in
            /// slot 7. assetId comes last in slot 8, not next to accountId.
            /// </summary>
            public System.IAsyncResult BeginSaveRescheduleAccountAsset(MobileXApiModel.Model.Credential credential, int accountId, int routeId, int locationId, System.DateTime scheduleDate, bool serviceAsset, System.DateTime newScheduleDate, System.Nullable<int> newRouteId, int assetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[9];
                _args[0] = credential;
                _args[1] = accountId;
                _args[2] = routeId;
                _args[3] = locationId;
                _args[4] = scheduleDate;
                _args[5] = serviceAsset;
                _args[6] = newScheduleDate;
                // When newRouteId has no value, slot 7 holds a null reference. When it holds 5,
                // slot 7 holds a boxed int 5. In both cases assetId stays in slot 8.
                _args[7] = newRouteId;
                _args[8] = assetId;
                System.IAsyncResult _result = base.BeginInvoke("SaveRescheduleAccountAsset", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveRescheduleAccountAsset with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndSaveRescheduleAccountAsset(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveRescheduleAccountAsset", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// restockId is an int in slot 1. ApplyRestock below has the identical layout, so only
            /// the operation name tells the two apart.
            /// </summary>
            public System.IAsyncResult BeginDeleteRestock(MobileXApiModel.Model.Credential credential, int restockId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = restockId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRestock", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteRestock under the name "DeleteRestock".
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndDeleteRestock(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("DeleteRestock", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same arguments as DeleteRestock, credential then restockId, sent under the operation
            /// name "ApplyRestock".
            /// </summary>
            public System.IAsyncResult BeginApplyRestock(MobileXApiModel.Model.Credential credential, int restockId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = credential;
                _args[1] = restockId;
                System.IAsyncResult _result = base.BeginInvoke("ApplyRestock", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ApplyRestock with a BaseResponse.
            /// </summary>
            public MobileXApiModel.Response.BaseResponse EndApplyRestock(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("ApplyRestock", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no service parameters at all, not even a credential, so the argument array is
            /// empty and only the callback and state are passed on.
            /// </summary>
            public System.IAsyncResult BeginCreateAndPrintServices(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("CreateAndPrintServices", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
