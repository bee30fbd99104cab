namespace MobileXClient.MobileXApi {
    using MobileXApiModel.Model;
    
    
    public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IMobileXApi,
            
            BasicHttpBinding_IMobileXApi1,
        }

        private partial class MobileXApiClientChannel : System.ServiceModel.ClientBase<IMobileXApi>.ChannelBase<IMobileXApi>, IMobileXApi {
            #region IMobileXApi Members

            public MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse> EndCreateAndPrintServices(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse>)(base.EndInvoke("CreateAndPrintServices", _args, result)));
            }
			
            public System.IAsyncResult BeginUploadNayaxAssetDetailsToAPI(MobileXApiModel.Model.Credential credential, int assetId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = assetId;
                return base.BeginInvoke("UploadNayaxAssetDetailsToAPI", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.BaseResponse EndUploadNayaxAssetDetailsToAPI(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("UploadNayaxAssetDetailsToAPI", _args, result)));
            }
			
            public System.IAsyncResult BeginSendErrorEmail(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SendEmailRequest request, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = request;
                return base.BeginInvoke("SendErrorEmail", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.BaseResponse EndSendErrorEmail(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SendErrorEmail", _args, result)));
            }
			
            public System.IAsyncResult BeginSyncRouteSession(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncSessionModel routeSession, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = routeSession;
                return base.BeginInvoke("SyncRouteSession", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.BaseResponse EndSyncRouteSession(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SyncRouteSession", _args, result)));
            }
			
            public System.IAsyncResult BeginSyncDebugInfo(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<string> debugInfo, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = debugInfo;
                return base.BeginInvoke("SyncDebugInfo", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.BaseResponse EndSyncDebugInfo(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SyncDebugInfo", _args, result)));
            }
			
            public System.IAsyncResult BeginGetValidInvoiceNumber(MobileXApiModel.Model.Credential credential, int invoiceNumber, int routeId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = credential;
				_args[1] = invoiceNumber;
				_args[2] = routeId;
                return base.BeginInvoke("GetValidInvoiceNumber", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.IntegerResponse EndGetValidInvoiceNumber(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.IntegerResponse)(base.EndInvoke("GetValidInvoiceNumber", _args, result)));
            }
			
            public System.IAsyncResult BeginGetAvailableRouteCashBags(MobileXApiModel.Model.Credential credential, int routeId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = routeId;
                return base.BeginInvoke("GetAvailableRouteCashBags", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse> EndGetAvailableRouteCashBags(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse>)(base.EndInvoke("GetAvailableRouteCashBags", _args, result)));
            }
			
            public System.IAsyncResult BeginGetServiceCalls(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = credential;
                return base.BeginInvoke("GetServiceCalls", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls> EndGetServiceCalls(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls>)(base.EndInvoke("GetServiceCalls", _args, result)));
            }
			
            public System.IAsyncResult BeginGetNewServiceCallDetails(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = credential;
                return base.BeginInvoke("GetNewServiceCallDetails", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails> EndGetNewServiceCallDetails(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails>)(base.EndInvoke("GetNewServiceCallDetails", _args, result)));
            }
			
            public System.IAsyncResult BeginGetServiceCallComplaints(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = credential;
                return base.BeginInvoke("GetServiceCallComplaints", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>> EndGetServiceCallComplaints(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>>)(base.EndInvoke("GetServiceCallComplaints", _args, result)));
            }
			
            public System.IAsyncResult BeginGetServiceCallCauses(MobileXApiModel.Model.Credential credential, int complaintId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = complaintId;
                return base.BeginInvoke("GetServiceCallCauses", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>> EndGetServiceCallCauses(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>>)(base.EndInvoke("GetServiceCallCauses", _args, result)));
            }
			
            public System.IAsyncResult BeginGetServiceCallCorrections(MobileXApiModel.Model.Credential credential, int causeId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = causeId;
                return base.BeginInvoke("GetServiceCallCorrections", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>> EndGetServiceCallCorrections(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>>)(base.EndInvoke("GetServiceCallCorrections", _args, result)));
            }
			
            public System.IAsyncResult BeginGetServiceCallTechnicians(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = credential;
                return base.BeginInvoke("GetServiceCallTechnicians", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>> EndGetServiceCallTechnicians(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>>)(base.EndInvoke("GetServiceCallTechnicians", _args, result)));
            }
			
            public System.IAsyncResult BeginSaveServiceCallComplaint(MobileXApiModel.Model.Credential credential, string complaint, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = complaint;
                return base.BeginInvoke("SaveServiceCallComplaint", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.IntegerResponse EndSaveServiceCallComplaint(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.IntegerResponse)(base.EndInvoke("SaveServiceCallComplaint", _args, result)));
            }
			
            public System.IAsyncResult BeginSaveServiceCallCause(MobileXApiModel.Model.Credential credential, int complaintId, string cause, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = credential;
				_args[1] = complaintId;
				_args[2] = cause;
                return base.BeginInvoke("SaveServiceCallCause", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.IntegerResponse EndSaveServiceCallCause(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.IntegerResponse)(base.EndInvoke("SaveServiceCallCause", _args, result)));
            }
			
            public System.IAsyncResult BeginSaveServiceCallCorrection(MobileXApiModel.Model.Credential credential, int causeId, string correction, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = credential;
				_args[1] = causeId;
				_args[2] = correction;
                return base.BeginInvoke("SaveServiceCallCorrection", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.IntegerResponse EndSaveServiceCallCorrection(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.IntegerResponse)(base.EndInvoke("SaveServiceCallCorrection", _args, result)));
            }
			
            public System.IAsyncResult BeginSearchServiceCallProducts(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = credential;
                return base.BeginInvoke("SearchServiceCallProducts", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>> EndSearchServiceCallProducts(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>>)(base.EndInvoke("SearchServiceCallProducts", _args, result)));
            }
			
            public System.IAsyncResult BeginSearchServiceCallAssets(MobileXApiModel.Model.Credential credential, int routeId, int accountId, int locationId, bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[7];
				_args[0] = credential;
				_args[1] = routeId;
				_args[2] = accountId;
				_args[3] = locationId;
				_args[4] = includeInactive;
				_args[5] = onlyRemoteMonitored;
				_args[6] = onlyAssetsWithMenu;
                return base.BeginInvoke("SearchServiceCallAssets", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>> EndSearchServiceCallAssets(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>)(base.EndInvoke("SearchServiceCallAssets", _args, result)));
            }
			
            public System.IAsyncResult BeginSaveServiceCallUpdates(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.UpdateServiceCallDetailsModel serviceCallUpdateDetails, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = serviceCallUpdateDetails;
                return base.BeginInvoke("SaveServiceCallUpdates", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.BaseResponse EndSaveServiceCallUpdates(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("SaveServiceCallUpdates", _args, result)));
            }
			
            public System.IAsyncResult BeginGetServiceCallAccountRoutes(MobileXApiModel.Model.Credential credential, int accountId, bool includeInactive, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = credential;
				_args[1] = accountId;
				_args[2] = includeInactive;
                return base.BeginInvoke("GetServiceCallAccountRoutes", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>> EndGetServiceCallAccountRoutes(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>>)(base.EndInvoke("GetServiceCallAccountRoutes", _args, result)));
            }
			
            public System.IAsyncResult BeginGetServiceCallWarehouseMachines(MobileXApiModel.Model.Credential credential, int warehouseId, bool includeInactive, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = credential;
				_args[1] = warehouseId;
				_args[2] = includeInactive;
                return base.BeginInvoke("GetServiceCallWarehouseMachines", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>> EndGetServiceCallWarehouseMachines(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>>)(base.EndInvoke("GetServiceCallWarehouseMachines", _args, result)));
            }
			
            public System.IAsyncResult BeginGetServiceCallPhotos(MobileXApiModel.Model.Credential credential, int serviceCallId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = credential;
				_args[1] = serviceCallId;
                return base.BeginInvoke("GetServiceCallPhotos", _args, callback, asyncState);
            }

            public MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>> EndGetServiceCallPhotos(System.IAsyncResult result) {
				object[] _args = new object[0];
				return ((MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>>)(base.EndInvoke("GetServiceCallPhotos", _args, result)));
            }
            #endregion
        }
    }
}
