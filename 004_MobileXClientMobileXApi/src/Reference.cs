namespace MobileXClient.MobileXApi {
    
    public partial class MobileXApiClient : System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>, MobileXClient.MobileXApi.IMobileXApi {
        
        private object[] OnEndSaveServiceCallCorrection(System.IAsyncResult result) {
            MobileXApiModel.Response.IntegerResponse retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndSaveServiceCallCorrection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveServiceCallCorrectionCompleted(object state) {
            if ((this.SaveServiceCallCorrectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveServiceCallCorrectionCompleted(this, new SaveServiceCallCorrectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveServiceCallCorrectionAsync(MobileXApiModel.Model.Credential credential, int causeId, string correction) {
            this.SaveServiceCallCorrectionAsync(credential, causeId, correction, null);
        }
        
        public void SaveServiceCallCorrectionAsync(MobileXApiModel.Model.Credential credential, int causeId, string correction, object userState) {
            if ((this.onBeginSaveServiceCallCorrectionDelegate == null)) {
                this.onBeginSaveServiceCallCorrectionDelegate = new BeginOperationDelegate(this.OnBeginSaveServiceCallCorrection);
            }
            if ((this.onEndSaveServiceCallCorrectionDelegate == null)) {
                this.onEndSaveServiceCallCorrectionDelegate = new EndOperationDelegate(this.OnEndSaveServiceCallCorrection);
            }
            if ((this.onSaveServiceCallCorrectionCompletedDelegate == null)) {
                this.onSaveServiceCallCorrectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveServiceCallCorrectionCompleted);
            }
            base.InvokeAsync(this.onBeginSaveServiceCallCorrectionDelegate, new object[] {
                        credential,
                        causeId,
                        correction}, this.onEndSaveServiceCallCorrectionDelegate, this.onSaveServiceCallCorrectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginSearchServiceCallProducts(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchServiceCallProducts(credential, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>> MobileXClient.MobileXApi.IMobileXApi.EndSearchServiceCallProducts(System.IAsyncResult result) {
            return base.Channel.EndSearchServiceCallProducts(result);
        }
        
        private System.IAsyncResult OnBeginSearchServiceCallProducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginSearchServiceCallProducts(credential, callback, asyncState);
        }
        
        private object[] OnEndSearchServiceCallProducts(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallProduct>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndSearchServiceCallProducts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchServiceCallProductsCompleted(object state) {
            if ((this.SearchServiceCallProductsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchServiceCallProductsCompleted(this, new SearchServiceCallProductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchServiceCallProductsAsync(MobileXApiModel.Model.Credential credential) {
            this.SearchServiceCallProductsAsync(credential, null);
        }
        
        public void SearchServiceCallProductsAsync(MobileXApiModel.Model.Credential credential, object userState) {
            if ((this.onBeginSearchServiceCallProductsDelegate == null)) {
                this.onBeginSearchServiceCallProductsDelegate = new BeginOperationDelegate(this.OnBeginSearchServiceCallProducts);
            }
            if ((this.onEndSearchServiceCallProductsDelegate == null)) {
                this.onEndSearchServiceCallProductsDelegate = new EndOperationDelegate(this.OnEndSearchServiceCallProducts);
            }
            if ((this.onSearchServiceCallProductsCompletedDelegate == null)) {
                this.onSearchServiceCallProductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchServiceCallProductsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchServiceCallProductsDelegate, new object[] {
                        credential}, this.onEndSearchServiceCallProductsDelegate, this.onSearchServiceCallProductsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginSearchServiceCallAssets(MobileXApiModel.Model.Credential credential, int routeId, int accountId, int locationId, bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchServiceCallAssets(credential, routeId, accountId, locationId, includeInactive, onlyRemoteMonitored, onlyAssetsWithMenu, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>> MobileXClient.MobileXApi.IMobileXApi.EndSearchServiceCallAssets(System.IAsyncResult result) {
            return base.Channel.EndSearchServiceCallAssets(result);
        }
        
        private System.IAsyncResult OnBeginSearchServiceCallAssets(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int routeId = ((int)(inValues[1]));
            int accountId = ((int)(inValues[2]));
            int locationId = ((int)(inValues[3]));
            bool includeInactive = ((bool)(inValues[4]));
            bool onlyRemoteMonitored = ((bool)(inValues[5]));
            bool onlyAssetsWithMenu = ((bool)(inValues[6]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginSearchServiceCallAssets(credential, routeId, accountId, locationId, includeInactive, onlyRemoteMonitored, onlyAssetsWithMenu, callback, asyncState);
        }
        
        private object[] OnEndSearchServiceCallAssets(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndSearchServiceCallAssets(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchServiceCallAssetsCompleted(object state) {
            if ((this.SearchServiceCallAssetsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchServiceCallAssetsCompleted(this, new SearchServiceCallAssetsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchServiceCallAssetsAsync(MobileXApiModel.Model.Credential credential, int routeId, int accountId, int locationId, bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu) {
            this.SearchServiceCallAssetsAsync(credential, routeId, accountId, locationId, includeInactive, onlyRemoteMonitored, onlyAssetsWithMenu, null);
        }
        
        public void SearchServiceCallAssetsAsync(MobileXApiModel.Model.Credential credential, int routeId, int accountId, int locationId, bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu, object userState) {
            if ((this.onBeginSearchServiceCallAssetsDelegate == null)) {
                this.onBeginSearchServiceCallAssetsDelegate = new BeginOperationDelegate(this.OnBeginSearchServiceCallAssets);
            }
            if ((this.onEndSearchServiceCallAssetsDelegate == null)) {
                this.onEndSearchServiceCallAssetsDelegate = new EndOperationDelegate(this.OnEndSearchServiceCallAssets);
            }
            if ((this.onSearchServiceCallAssetsCompletedDelegate == null)) {
                this.onSearchServiceCallAssetsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchServiceCallAssetsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchServiceCallAssetsDelegate, new object[] {
                        credential,
                        routeId,
                        accountId,
                        locationId,
                        includeInactive,
                        onlyRemoteMonitored,
                        onlyAssetsWithMenu}, this.onEndSearchServiceCallAssetsDelegate, this.onSearchServiceCallAssetsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginSaveServiceCallUpdates(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.UpdateServiceCallDetailsModel serviceCallUpdateDetails, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveServiceCallUpdates(credential, serviceCallUpdateDetails, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse MobileXClient.MobileXApi.IMobileXApi.EndSaveServiceCallUpdates(System.IAsyncResult result) {
            return base.Channel.EndSaveServiceCallUpdates(result);
        }
        
        private System.IAsyncResult OnBeginSaveServiceCallUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.UpdateServiceCallDetailsModel serviceCallUpdateDetails = ((MobileXApiModel.Model.UpdateServiceCallDetailsModel)(inValues[1]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginSaveServiceCallUpdates(credential, serviceCallUpdateDetails, callback, asyncState);
        }
        
        private object[] OnEndSaveServiceCallUpdates(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndSaveServiceCallUpdates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveServiceCallUpdatesCompleted(object state) {
            if ((this.SaveServiceCallUpdatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveServiceCallUpdatesCompleted(this, new SaveServiceCallUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveServiceCallUpdatesAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.UpdateServiceCallDetailsModel serviceCallUpdateDetails) {
            this.SaveServiceCallUpdatesAsync(credential, serviceCallUpdateDetails, null);
        }
        
        public void SaveServiceCallUpdatesAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.UpdateServiceCallDetailsModel serviceCallUpdateDetails, object userState) {
            if ((this.onBeginSaveServiceCallUpdatesDelegate == null)) {
                this.onBeginSaveServiceCallUpdatesDelegate = new BeginOperationDelegate(this.OnBeginSaveServiceCallUpdates);
            }
            if ((this.onEndSaveServiceCallUpdatesDelegate == null)) {
                this.onEndSaveServiceCallUpdatesDelegate = new EndOperationDelegate(this.OnEndSaveServiceCallUpdates);
            }
            if ((this.onSaveServiceCallUpdatesCompletedDelegate == null)) {
                this.onSaveServiceCallUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveServiceCallUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveServiceCallUpdatesDelegate, new object[] {
                        credential,
                        serviceCallUpdateDetails}, this.onEndSaveServiceCallUpdatesDelegate, this.onSaveServiceCallUpdatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetServiceCallAccountRoutes(MobileXApiModel.Model.Credential credential, int accountId, bool includeInactive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceCallAccountRoutes(credential, accountId, includeInactive, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>> MobileXClient.MobileXApi.IMobileXApi.EndGetServiceCallAccountRoutes(System.IAsyncResult result) {
            return base.Channel.EndGetServiceCallAccountRoutes(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceCallAccountRoutes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int accountId = ((int)(inValues[1]));
            bool includeInactive = ((bool)(inValues[2]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetServiceCallAccountRoutes(credential, accountId, includeInactive, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCallAccountRoutes(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<VendSysMobile.DomainModel.RouteModel>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetServiceCallAccountRoutes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceCallAccountRoutesCompleted(object state) {
            if ((this.GetServiceCallAccountRoutesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCallAccountRoutesCompleted(this, new GetServiceCallAccountRoutesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceCallAccountRoutesAsync(MobileXApiModel.Model.Credential credential, int accountId, bool includeInactive) {
            this.GetServiceCallAccountRoutesAsync(credential, accountId, includeInactive, null);
        }
        
        public void GetServiceCallAccountRoutesAsync(MobileXApiModel.Model.Credential credential, int accountId, bool includeInactive, object userState) {
            if ((this.onBeginGetServiceCallAccountRoutesDelegate == null)) {
                this.onBeginGetServiceCallAccountRoutesDelegate = new BeginOperationDelegate(this.OnBeginGetServiceCallAccountRoutes);
            }
            if ((this.onEndGetServiceCallAccountRoutesDelegate == null)) {
                this.onEndGetServiceCallAccountRoutesDelegate = new EndOperationDelegate(this.OnEndGetServiceCallAccountRoutes);
            }
            if ((this.onGetServiceCallAccountRoutesCompletedDelegate == null)) {
                this.onGetServiceCallAccountRoutesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCallAccountRoutesCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceCallAccountRoutesDelegate, new object[] {
                        credential,
                        accountId,
                        includeInactive}, this.onEndGetServiceCallAccountRoutesDelegate, this.onGetServiceCallAccountRoutesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetServiceCallWarehouseMachines(MobileXApiModel.Model.Credential credential, int warehouseId, bool includeInactive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceCallWarehouseMachines(credential, warehouseId, includeInactive, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>> MobileXClient.MobileXApi.IMobileXApi.EndGetServiceCallWarehouseMachines(System.IAsyncResult result) {
            return base.Channel.EndGetServiceCallWarehouseMachines(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceCallWarehouseMachines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int warehouseId = ((int)(inValues[1]));
            bool includeInactive = ((bool)(inValues[2]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetServiceCallWarehouseMachines(credential, warehouseId, includeInactive, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCallWarehouseMachines(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallAsset>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetServiceCallWarehouseMachines(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceCallWarehouseMachinesCompleted(object state) {
            if ((this.GetServiceCallWarehouseMachinesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCallWarehouseMachinesCompleted(this, new GetServiceCallWarehouseMachinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceCallWarehouseMachinesAsync(MobileXApiModel.Model.Credential credential, int warehouseId, bool includeInactive) {
            this.GetServiceCallWarehouseMachinesAsync(credential, warehouseId, includeInactive, null);
        }
        
        public void GetServiceCallWarehouseMachinesAsync(MobileXApiModel.Model.Credential credential, int warehouseId, bool includeInactive, object userState) {
            if ((this.onBeginGetServiceCallWarehouseMachinesDelegate == null)) {
                this.onBeginGetServiceCallWarehouseMachinesDelegate = new BeginOperationDelegate(this.OnBeginGetServiceCallWarehouseMachines);
            }
            if ((this.onEndGetServiceCallWarehouseMachinesDelegate == null)) {
                this.onEndGetServiceCallWarehouseMachinesDelegate = new EndOperationDelegate(this.OnEndGetServiceCallWarehouseMachines);
            }
            if ((this.onGetServiceCallWarehouseMachinesCompletedDelegate == null)) {
                this.onGetServiceCallWarehouseMachinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCallWarehouseMachinesCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceCallWarehouseMachinesDelegate, new object[] {
                        credential,
                        warehouseId,
                        includeInactive}, this.onEndGetServiceCallWarehouseMachinesDelegate, this.onGetServiceCallWarehouseMachinesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetServiceCallPhotos(MobileXApiModel.Model.Credential credential, int serviceCallId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceCallPhotos(credential, serviceCallId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>> MobileXClient.MobileXApi.IMobileXApi.EndGetServiceCallPhotos(System.IAsyncResult result) {
            return base.Channel.EndGetServiceCallPhotos(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceCallPhotos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int serviceCallId = ((int)(inValues[1]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetServiceCallPhotos(credential, serviceCallId, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCallPhotos(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallPhoto>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetServiceCallPhotos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceCallPhotosCompleted(object state) {
            if ((this.GetServiceCallPhotosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCallPhotosCompleted(this, new GetServiceCallPhotosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceCallPhotosAsync(MobileXApiModel.Model.Credential credential, int serviceCallId) {
            this.GetServiceCallPhotosAsync(credential, serviceCallId, null);
        }
        
        public void GetServiceCallPhotosAsync(MobileXApiModel.Model.Credential credential, int serviceCallId, object userState) {
            if ((this.onBeginGetServiceCallPhotosDelegate == null)) {
                this.onBeginGetServiceCallPhotosDelegate = new BeginOperationDelegate(this.OnBeginGetServiceCallPhotos);
            }
            if ((this.onEndGetServiceCallPhotosDelegate == null)) {
                this.onEndGetServiceCallPhotosDelegate = new EndOperationDelegate(this.OnEndGetServiceCallPhotos);
            }
            if ((this.onGetServiceCallPhotosCompletedDelegate == null)) {
                this.onGetServiceCallPhotosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCallPhotosCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceCallPhotosDelegate, new object[] {
                        credential,
                        serviceCallId}, this.onEndGetServiceCallPhotosDelegate, this.onGetServiceCallPhotosCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override MobileXClient.MobileXApi.IMobileXApi CreateChannel() {
            return new MobileXApiClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IMobileXApi)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IMobileXApi1)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IMobileXApi)) {
                return new System.ServiceModel.EndpointAddress("https://api.example/MobileXApiSvc/MobileXApi.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IMobileXApi1)) {
                return new System.ServiceModel.EndpointAddress("http://localhost/MobileXApiSvc/MobileXApi.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private partial class MobileXApiClientChannel : ChannelBase<MobileXClient.MobileXApi.IMobileXApi>, MobileXClient.MobileXApi.IMobileXApi {
            
            public MobileXApiClientChannel(System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Ping", _args, callback, asyncState);
                return _result;
            }
            
            public MobileXApiModel.Response.BaseResponse EndPing(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileXApiModel.Response.BaseResponse _result = ((MobileXApiModel.Response.BaseResponse)(base.EndInvoke("Ping", _args, result)));
                return _result;
            }
        }
    }
}
