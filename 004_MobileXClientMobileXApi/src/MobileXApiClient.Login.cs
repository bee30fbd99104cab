/*
 * Client-side proxy for an IMobileXApi service built on WCF's ClientBase. For each of its
 * operations it offers explicit Begin/End members that forward to the channel, plus an event-based
 * XxxAsync pattern for callers that want a completion event instead of an IAsyncResult. An
 * XxxAsync call packs its arguments into an object array and hands three delegates to
 * ClientBase.InvokeAsync: the begin delegate unpacks the array and starts the channel call, the
 * end delegate wraps the typed result in a one-element array, and the completed callback turns
 * that into typed event args and raises the matching Completed event. The delegates are built on
 * first use and kept in fields, and the argument order used when packing and unpacking must stay
 * in step.
 */
namespace MobileXClient.MobileXApi {
    using System;
    using MobileXClient.MobileXApi;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Threading;
    using System.ServiceModel;


    public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi {

        /// <summary>
        /// Completed events follow one pattern, as OnPingCompleted and its siblings below show: the
        /// handler gets this client as sender and an args object built from the call's result
        /// array, error, cancelled flag and user state.
        /// </summary>
        public event System.EventHandler<GetRouteFoodOrdersCompletedEventArgs> GetRouteFoodOrdersCompleted;

        public event System.EventHandler<SaveGpsDataCompletedEventArgs> SaveGpsDataCompleted;
        
        public event System.EventHandler<SaveServiceCallCompletedEventArgs> SaveServiceCallCompleted;
        
        public event System.EventHandler<VendSysDoLoginCompletedEventArgs> VendSysDoLoginCompleted;
        
        public event System.EventHandler<VendSysGetWarehousesCompletedEventArgs> VendSysGetWarehousesCompleted;
        
        public event System.EventHandler<GetServiceMachinesCompletedEventArgs> GetServiceMachinesCompleted;
        
        public event System.EventHandler<GetServiceMachineCompletedEventArgs> GetServiceMachineCompleted;
        
        public event System.EventHandler<GetServiceMachineForecastCompletedEventArgs> GetServiceMachineForecastCompleted;
        
        public event System.EventHandler<SaveRescheduleAccountAssetCompletedEventArgs> SaveRescheduleAccountAssetCompleted;
        
        public event System.EventHandler<DeleteRestockCompletedEventArgs> DeleteRestockCompleted;
        
        public event System.EventHandler<ApplyRestockCompletedEventArgs> ApplyRestockCompleted;
        
        public event System.EventHandler<CreateAndPrintServicesCompletedEventArgs> CreateAndPrintServicesCompleted;
        
        public event System.EventHandler<UploadNayaxAssetDetailsToAPICompletedEventArgs> UploadNayaxAssetDetailsToAPICompleted;
        
        public event System.EventHandler<SendErrorEmailCompletedEventArgs> SendErrorEmailCompleted;
        
        public event System.EventHandler<SyncRouteSessionCompletedEventArgs> SyncRouteSessionCompleted;
        
        public event System.EventHandler<SyncDebugInfoCompletedEventArgs> SyncDebugInfoCompleted;
        
        public event System.EventHandler<GetValidInvoiceNumberCompletedEventArgs> GetValidInvoiceNumberCompleted;
        
        public event System.EventHandler<GetAvailableRouteCashBagsCompletedEventArgs> GetAvailableRouteCashBagsCompleted;
        
        public event System.EventHandler<GetServiceCallsCompletedEventArgs> GetServiceCallsCompleted;
        
        public event System.EventHandler<GetNewServiceCallDetailsCompletedEventArgs> GetNewServiceCallDetailsCompleted;
        
        public event System.EventHandler<GetServiceCallComplaintsCompletedEventArgs> GetServiceCallComplaintsCompleted;
        
        public event System.EventHandler<GetServiceCallCausesCompletedEventArgs> GetServiceCallCausesCompleted;
        
        public event System.EventHandler<GetServiceCallCorrectionsCompletedEventArgs> GetServiceCallCorrectionsCompleted;
        
        public event System.EventHandler<GetServiceCallTechniciansCompletedEventArgs> GetServiceCallTechniciansCompleted;
        
        public event System.EventHandler<SaveServiceCallComplaintCompletedEventArgs> SaveServiceCallComplaintCompleted;
        
        public event System.EventHandler<SaveServiceCallCauseCompletedEventArgs> SaveServiceCallCauseCompleted;
        
        public event System.EventHandler<SaveServiceCallCorrectionCompletedEventArgs> SaveServiceCallCorrectionCompleted;
        
        public event System.EventHandler<SearchServiceCallProductsCompletedEventArgs> SearchServiceCallProductsCompleted;
        
        public event System.EventHandler<SearchServiceCallAssetsCompletedEventArgs> SearchServiceCallAssetsCompleted;
        
        public event System.EventHandler<SaveServiceCallUpdatesCompletedEventArgs> SaveServiceCallUpdatesCompleted;
        
        public event System.EventHandler<GetServiceCallAccountRoutesCompletedEventArgs> GetServiceCallAccountRoutesCompleted;
        
        public event System.EventHandler<GetServiceCallWarehouseMachinesCompletedEventArgs> GetServiceCallWarehouseMachinesCompleted;
        
        public event System.EventHandler<GetServiceCallPhotosCompletedEventArgs> GetServiceCallPhotosCompleted;
        
        /// <summary>
        /// OpenCompleted and CloseCompleted use the plain AsyncCompletedEventArgs, which carries
        /// the error, cancelled flag and user state but no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IMobileXApi
        /// reference, and marked Advanced so editors hide it from the member list; it forwards to
        /// ClientBase's Channel, which starts the request and returns the IAsyncResult the caller
        /// must later hand to EndPing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginPing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching BeginPing; the channel waits here
        /// if the reply has not yet arrived and rethrows any fault or communication error from the
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse MobileXClient.MobileXApi.IMobileXApi.EndPing(System.IAsyncResult result) {
            return base.Channel.EndPing(result);
        }
        
        /// <summary>
        /// Begin step handed to InvokeAsync; Ping takes no arguments, so inValues (null from
        /// PingAsync) is ignored, and the cast to IMobileXApi is what reaches the explicit
        /// BeginPing above.
        /// </summary>
        private System.IAsyncResult OnBeginPing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MobileXApi.IMobileXApi)(this)).BeginPing(callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the request completes; the BaseResponse is wrapped in a
        /// one-element array because InvokeAsync carries results as object[], and an exception
        /// thrown by EndPing is caught there and reported as the event's Error instead of escaping.
        /// </summary>
        private object[] OnEndPing(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndPing(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the synchronization context captured when PingAsync was called, so in a
        /// UI app handlers run on the thread that started the call; when no handler is attached the
        /// response is simply dropped.
        /// </summary>
        private void OnPingCompleted(object state) {
            if ((this.PingCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase builds, so this
                // cast holds; its Results array is the one OnEndPing returned, or null when the
                // call failed and Error is set.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PingCompleted(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state; use the overload below when several Ping calls
        /// may be in flight at once and the handler must tell them apart.
        /// </summary>
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        /// <summary>
        /// Builds the three delegates on the first call and stores them in fields, so later calls
        /// on this client reuse the same instances; InvokeAsync then runs OnBeginPing, OnEndPing
        /// and OnPingCompleted in that order and returns without waiting for the reply.
        /// </summary>
        public void PingAsync(object userState) {
            if ((this.onBeginPingDelegate == null)) {
                this.onBeginPingDelegate = new BeginOperationDelegate(this.OnBeginPing);
            }
            if ((this.onEndPingDelegate == null)) {
                this.onEndPingDelegate = new EndOperationDelegate(this.OnEndPing);
            }
            if ((this.onPingCompletedDelegate == null)) {
                this.onPingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingCompleted);
            }
            // null is passed as the argument array because Ping has no parameters; userState
            // travels unchanged to the completed event's UserState.
            base.InvokeAsync(this.onBeginPingDelegate, null, this.onEndPingDelegate, this.onPingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the license key to the channel unchanged, with no check here for a null or
        /// empty key.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginValidate(string licenseKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidate(licenseKey, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LicenseResult for the IAsyncResult produced by BeginValidate; a service
        /// fault surfaces as an exception from this call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.LicenseResult MobileXClient.MobileXApi.IMobileXApi.EndValidate(System.IAsyncResult result) {
            return base.Channel.EndValidate(result);
        }
        
        /// <summary>
        /// inValues[0] must be the license key placed there by ValidateAsync; if the array held
        /// anything but a string at that index, this cast would fail before any request was sent.
        /// </summary>
        private System.IAsyncResult OnBeginValidate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string licenseKey = ((string)(inValues[0]));
            return ((MobileXApi.IMobileXApi)(this)).BeginValidate(licenseKey, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the LicenseResult as the single Results element from which
        /// ValidateCompletedEventArgs is built.
        /// </summary>
        private object[] OnEndValidate(System.IAsyncResult result) {
            MobileXApiModel.Response.LicenseResult retVal = ((MobileXApi.IMobileXApi)(this)).EndValidate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidateCompleted with the wrapped result, error, cancelled flag and user state;
        /// skipped entirely when no handler is attached.
        /// </summary>
        private void OnValidateCompleted(object state) {
            if ((this.ValidateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCompleted(this, new ValidateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null user state.
        /// </summary>
        public void ValidateAsync(string licenseKey) {
            this.ValidateAsync(licenseKey, null);
        }
        
        /// <summary>
        /// Example: ValidateAsync(key, 7) packs new object[] { key }, OnBeginValidate reads it back
        /// from index 0, and the 7 returns as UserState on ValidateCompleted, which lets a handler
        /// match a reply to its request.
        /// </summary>
        public void ValidateAsync(string licenseKey, object userState) {
            if ((this.onBeginValidateDelegate == null)) {
                this.onBeginValidateDelegate = new BeginOperationDelegate(this.OnBeginValidate);
            }
            if ((this.onEndValidateDelegate == null)) {
                this.onEndValidateDelegate = new EndOperationDelegate(this.OnEndValidate);
            }
            if ((this.onValidateCompletedDelegate == null)) {
                this.onValidateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCompleted);
            }
            base.InvokeAsync(this.onBeginValidateDelegate, new object[] {
                        licenseKey}, this.onEndValidateDelegate, this.onValidateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the Credential object as given; the channel serializes its contents, and nothing
        /// here checks it for null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetCompanyInfo(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompanyInfo(credential, callback, asyncState);
        }
        
        /// <summary>
        /// The result is a generic Response wrapping CompanyInfo; any fault from the service is
        /// raised when this End call is made.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo> MobileXClient.MobileXApi.IMobileXApi.EndGetCompanyInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCompanyInfo(result);
        }
        
        /// <summary>
        /// Unpacks inValues[0] as the Credential; the index matches the single-element array built
        /// in GetCompanyInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetCompanyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            return ((MobileXApi.IMobileXApi)(this)).BeginGetCompanyInfo(credential, callback, asyncState);
        }
        
        /// <summary>
        /// The Response&lt;CompanyInfo&gt; becomes Results[0], the element
        /// GetCompanyInfoCompletedEventArgs is built from.
        /// </summary>
        private object[] OnEndGetCompanyInfo(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<MobileXApiModel.Model.CompanyInfo> retVal = ((MobileXApi.IMobileXApi)(this)).EndGetCompanyInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCompanyInfoCompleted only if a handler is attached; otherwise the reply is
        /// discarded after OnEndGetCompanyInfo has already read it.
        /// </summary>
        private void OnGetCompanyInfoCompleted(object state) {
            if ((this.GetCompanyInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCompanyInfoCompleted(this, new GetCompanyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the two-argument overload.
        /// </summary>
        public void GetCompanyInfoAsync(MobileXApiModel.Model.Credential credential) {
            this.GetCompanyInfoAsync(credential, null);
        }
        
        /// <summary>
        /// Same lazy build-and-cache of the three delegates as the other operations; the argument
        /// array holds only the credential.
        /// </summary>
        public void GetCompanyInfoAsync(MobileXApiModel.Model.Credential credential, object userState) {
            if ((this.onBeginGetCompanyInfoDelegate == null)) {
                this.onBeginGetCompanyInfoDelegate = new BeginOperationDelegate(this.OnBeginGetCompanyInfo);
            }
            if ((this.onEndGetCompanyInfoDelegate == null)) {
                this.onEndGetCompanyInfoDelegate = new EndOperationDelegate(this.OnEndGetCompanyInfo);
            }
            if ((this.onGetCompanyInfoCompletedDelegate == null)) {
                this.onGetCompanyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompanyInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompanyInfoDelegate, new object[] {
                        credential}, this.onEndGetCompanyInfoDelegate, this.onGetCompanyInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the credential and the schedule date and passes them to the channel in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginDriverLogin(MobileXApiModel.Model.Credential credential, System.DateTime scheduleDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDriverLogin(credential, scheduleDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LoginResponse for the IAsyncResult produced by BeginDriverLogin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.LoginResponse MobileXClient.MobileXApi.IMobileXApi.EndDriverLogin(System.IAsyncResult result) {
            return base.Channel.EndDriverLogin(result);
        }
        
        /// <summary>
        /// Order matters: inValues[0] is the credential and inValues[1] the boxed DateTime,
        /// matching DriverLoginAsync; the (DateTime) cast unboxes, so swapping the two entries in
        /// either place makes the casts throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginDriverLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            System.DateTime scheduleDate = ((System.DateTime)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginDriverLogin(credential, scheduleDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the LoginResponse as the single Results element for DriverLoginCompletedEventArgs.
        /// </summary>
        private object[] OnEndDriverLogin(System.IAsyncResult result) {
            MobileXApiModel.Response.LoginResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndDriverLogin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DriverLoginCompleted with this client as sender; nothing happens when no handler
        /// is attached.
        /// </summary>
        private void OnDriverLoginCompleted(object state) {
            if ((this.DriverLoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DriverLoginCompleted(this, new DriverLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the three-argument overload.
        /// </summary>
        public void DriverLoginAsync(MobileXApiModel.Model.Credential credential, System.DateTime scheduleDate) {
            this.DriverLoginAsync(credential, scheduleDate, null);
        }
        
        /// <summary>
        /// Example: DriverLoginAsync(cred, date, null) packs { cred, date }; OnBeginDriverLogin
        /// reads them back by index, OnEndDriverLogin wraps the LoginResponse, and
        /// DriverLoginCompleted fires with it in Results[0].
        /// </summary>
        public void DriverLoginAsync(MobileXApiModel.Model.Credential credential, System.DateTime scheduleDate, object userState) {
            if ((this.onBeginDriverLoginDelegate == null)) {
                this.onBeginDriverLoginDelegate = new BeginOperationDelegate(this.OnBeginDriverLogin);
            }
            if ((this.onEndDriverLoginDelegate == null)) {
                this.onEndDriverLoginDelegate = new EndOperationDelegate(this.OnEndDriverLogin);
            }
            if ((this.onDriverLoginCompletedDelegate == null)) {
                this.onDriverLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDriverLoginCompleted);
            }
            // DateTime is a value type, so it is boxed into the object array here and unboxed
            // again in OnBeginDriverLogin.
            base.InvokeAsync(this.onBeginDriverLoginDelegate, new object[] {
                        credential,
                        scheduleDate}, this.onEndDriverLoginDelegate, this.onDriverLoginCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Route and warehouse login data both come back as Response&lt;byte[]&gt;, a wrapped byte
        /// payload that this client hands on without reading.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetVendSysLoginRouteData(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginRouteDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVendSysLoginRouteData(credential, request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the byte-payload response for the IAsyncResult produced by
        /// BeginGetVendSysLoginRouteData.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<byte[]> MobileXClient.MobileXApi.IMobileXApi.EndGetVendSysLoginRouteData(System.IAsyncResult result) {
            return base.Channel.EndGetVendSysLoginRouteData(result);
        }
        
        /// <summary>
        /// Index 0 is the credential and index 1 the route-data request object, the same order
        /// GetVendSysLoginRouteDataAsync packs them in.
        /// </summary>
        private System.IAsyncResult OnBeginGetVendSysLoginRouteData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.GetVendSysLoginRouteDataRequest request = ((MobileXApiModel.Model.GetVendSysLoginRouteDataRequest)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginGetVendSysLoginRouteData(credential, request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Response&lt;byte[]&gt; as Results[0] for the route-data completed args.
        /// </summary>
        private object[] OnEndGetVendSysLoginRouteData(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<byte[]> retVal = ((MobileXApi.IMobileXApi)(this)).EndGetVendSysLoginRouteData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetVendSysLoginRouteDataCompleted only when a handler is attached.
        /// </summary>
        private void OnGetVendSysLoginRouteDataCompleted(object state) {
            if ((this.GetVendSysLoginRouteDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVendSysLoginRouteDataCompleted(this, new GetVendSysLoginRouteDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the three-argument overload.
        /// </summary>
        public void GetVendSysLoginRouteDataAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginRouteDataRequest request) {
            this.GetVendSysLoginRouteDataAsync(credential, request, null);
        }
        
        /// <summary>
        /// Builds and caches the three route-data delegates on first use, then packs credential and
        /// request in that order for InvokeAsync.
        /// </summary>
        public void GetVendSysLoginRouteDataAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginRouteDataRequest request, object userState) {
            if ((this.onBeginGetVendSysLoginRouteDataDelegate == null)) {
                this.onBeginGetVendSysLoginRouteDataDelegate = new BeginOperationDelegate(this.OnBeginGetVendSysLoginRouteData);
            }
            if ((this.onEndGetVendSysLoginRouteDataDelegate == null)) {
                this.onEndGetVendSysLoginRouteDataDelegate = new EndOperationDelegate(this.OnEndGetVendSysLoginRouteData);
            }
            if ((this.onGetVendSysLoginRouteDataCompletedDelegate == null)) {
                this.onGetVendSysLoginRouteDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVendSysLoginRouteDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetVendSysLoginRouteDataDelegate, new object[] {
                        credential,
                        request}, this.onEndGetVendSysLoginRouteDataDelegate, this.onGetVendSysLoginRouteDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the route variant but with a GetVendSysLoginWarehouseDataRequest; the two
        /// request types differ, so the cast in OnBeginGetVendSysLoginWarehouseData fails if a
        /// route request object is in the array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetVendSysLoginWarehouseData(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginWarehouseDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVendSysLoginWarehouseData(credential, request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the byte-payload response for the IAsyncResult produced by
        /// BeginGetVendSysLoginWarehouseData.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<byte[]> MobileXClient.MobileXApi.IMobileXApi.EndGetVendSysLoginWarehouseData(System.IAsyncResult result) {
            return base.Channel.EndGetVendSysLoginWarehouseData(result);
        }
        
        /// <summary>
        /// Index 0 is the credential and index 1 the warehouse-data request, matching the packing
        /// in GetVendSysLoginWarehouseDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetVendSysLoginWarehouseData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.GetVendSysLoginWarehouseDataRequest request = ((MobileXApiModel.Model.GetVendSysLoginWarehouseDataRequest)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginGetVendSysLoginWarehouseData(credential, request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Response&lt;byte[]&gt; as Results[0] for the warehouse-data completed args.
        /// </summary>
        private object[] OnEndGetVendSysLoginWarehouseData(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<byte[]> retVal = ((MobileXApi.IMobileXApi)(this)).EndGetVendSysLoginWarehouseData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetVendSysLoginWarehouseDataCompleted only when a handler is attached.
        /// </summary>
        private void OnGetVendSysLoginWarehouseDataCompleted(object state) {
            if ((this.GetVendSysLoginWarehouseDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVendSysLoginWarehouseDataCompleted(this, new GetVendSysLoginWarehouseDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the three-argument overload.
        /// </summary>
        public void GetVendSysLoginWarehouseDataAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginWarehouseDataRequest request) {
            this.GetVendSysLoginWarehouseDataAsync(credential, request, null);
        }
        
        /// <summary>
        /// Builds and caches the warehouse-data delegates on first use, then packs credential and
        /// request in that order.
        /// </summary>
        public void GetVendSysLoginWarehouseDataAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetVendSysLoginWarehouseDataRequest request, object userState) {
            if ((this.onBeginGetVendSysLoginWarehouseDataDelegate == null)) {
                this.onBeginGetVendSysLoginWarehouseDataDelegate = new BeginOperationDelegate(this.OnBeginGetVendSysLoginWarehouseData);
            }
            if ((this.onEndGetVendSysLoginWarehouseDataDelegate == null)) {
                this.onEndGetVendSysLoginWarehouseDataDelegate = new EndOperationDelegate(this.OnEndGetVendSysLoginWarehouseData);
            }
            if ((this.onGetVendSysLoginWarehouseDataCompletedDelegate == null)) {
                this.onGetVendSysLoginWarehouseDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVendSysLoginWarehouseDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetVendSysLoginWarehouseDataDelegate, new object[] {
                        credential,
                        request}, this.onEndGetVendSysLoginWarehouseDataDelegate, this.onGetVendSysLoginWarehouseDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Only the credential is sent; the reply is a WarehouseResponse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetWarehouses(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWarehouses(credential, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the WarehouseResponse for the IAsyncResult produced by BeginGetWarehouses.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.WarehouseResponse MobileXClient.MobileXApi.IMobileXApi.EndGetWarehouses(System.IAsyncResult result) {
            return base.Channel.EndGetWarehouses(result);
        }
        
        /// <summary>
        /// Unpacks the credential from inValues[0], the only element GetWarehousesAsync puts in the
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetWarehouses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            return ((MobileXApi.IMobileXApi)(this)).BeginGetWarehouses(credential, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the WarehouseResponse as Results[0] for GetWarehousesCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetWarehouses(System.IAsyncResult result) {
            MobileXApiModel.Response.WarehouseResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndGetWarehouses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetWarehousesCompleted only when a handler is attached.
        /// </summary>
        private void OnGetWarehousesCompleted(object state) {
            if ((this.GetWarehousesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWarehousesCompleted(this, new GetWarehousesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the two-argument overload.
        /// </summary>
        public void GetWarehousesAsync(MobileXApiModel.Model.Credential credential) {
            this.GetWarehousesAsync(credential, null);
        }
        
        /// <summary>
        /// Builds and caches the three GetWarehouses delegates on first use, then starts the call
        /// with the credential as the sole argument.
        /// </summary>
        public void GetWarehousesAsync(MobileXApiModel.Model.Credential credential, object userState) {
            if ((this.onBeginGetWarehousesDelegate == null)) {
                this.onBeginGetWarehousesDelegate = new BeginOperationDelegate(this.OnBeginGetWarehouses);
            }
            if ((this.onEndGetWarehousesDelegate == null)) {
                this.onEndGetWarehousesDelegate = new EndOperationDelegate(this.OnEndGetWarehouses);
            }
            if ((this.onGetWarehousesCompletedDelegate == null)) {
                this.onGetWarehousesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWarehousesCompleted);
            }
            base.InvokeAsync(this.onBeginGetWarehousesDelegate, new object[] {
                        credential}, this.onEndGetWarehousesDelegate, this.onGetWarehousesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// warehouseId is forwarded as given; zero or negative values are not rejected here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetRouteDrivers(MobileXApiModel.Model.Credential credential, int warehouseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRouteDrivers(credential, warehouseId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the RouteDriverResponse for the IAsyncResult produced by BeginGetRouteDrivers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.RouteDriverResponse MobileXClient.MobileXApi.IMobileXApi.EndGetRouteDrivers(System.IAsyncResult result) {
            return base.Channel.EndGetRouteDrivers(result);
        }
        
        private System.IAsyncResult OnBeginGetRouteDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // The (int) cast unboxes the warehouseId that GetRouteDriversAsync boxed into
            // inValues[1]; unboxing needs the exact type, which the int parameter of that method
            // guarantees.
            int warehouseId = ((int)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginGetRouteDrivers(credential, warehouseId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the RouteDriverResponse as Results[0] for GetRouteDriversCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetRouteDrivers(System.IAsyncResult result) {
            MobileXApiModel.Response.RouteDriverResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndGetRouteDrivers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRouteDriversCompleted only when a handler is attached.
        /// </summary>
        private void OnGetRouteDriversCompleted(object state) {
            if ((this.GetRouteDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRouteDriversCompleted(this, new GetRouteDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the three-argument overload.
        /// </summary>
        public void GetRouteDriversAsync(MobileXApiModel.Model.Credential credential, int warehouseId) {
            this.GetRouteDriversAsync(credential, warehouseId, null);
        }
        
        /// <summary>
        /// Builds and caches the GetRouteDrivers delegates on first use, then packs credential and
        /// warehouseId in the order OnBeginGetRouteDrivers reads them.
        /// </summary>
        public void GetRouteDriversAsync(MobileXApiModel.Model.Credential credential, int warehouseId, object userState) {
            if ((this.onBeginGetRouteDriversDelegate == null)) {
                this.onBeginGetRouteDriversDelegate = new BeginOperationDelegate(this.OnBeginGetRouteDrivers);
            }
            if ((this.onEndGetRouteDriversDelegate == null)) {
                this.onEndGetRouteDriversDelegate = new EndOperationDelegate(this.OnEndGetRouteDrivers);
            }
            if ((this.onGetRouteDriversCompletedDelegate == null)) {
                this.onGetRouteDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRouteDriversCompleted);
            }
            base.InvokeAsync(this.onBeginGetRouteDriversDelegate, new object[] {
                        credential,
                        warehouseId}, this.onEndGetRouteDriversDelegate, this.onGetRouteDriversCompletedDelegate, userState);
        }
        
        /// <summary>
        /// syncXml is sent as a plain string; nothing here parses it or checks that it is
        /// well-formed XML.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginSynchronize(MobileXApiModel.Model.Credential credential, string syncXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSynchronize(credential, syncXml, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SynchronizeResponse for the IAsyncResult produced by BeginSynchronize.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.SynchronizeResponse MobileXClient.MobileXApi.IMobileXApi.EndSynchronize(System.IAsyncResult result) {
            return base.Channel.EndSynchronize(result);
        }
        
        /// <summary>
        /// Index 0 is the credential and index 1 the sync string; the (string) cast also accepts a
        /// null entry, so a null syncXml reaches the channel unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSynchronize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            string syncXml = ((string)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginSynchronize(credential, syncXml, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the SynchronizeResponse as Results[0] for SynchronizeCompletedEventArgs.
        /// </summary>
        private object[] OnEndSynchronize(System.IAsyncResult result) {
            MobileXApiModel.Response.SynchronizeResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndSynchronize(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SynchronizeCompleted only when a handler is attached; otherwise the response is
        /// dropped.
        /// </summary>
        private void OnSynchronizeCompleted(object state) {
            if ((this.SynchronizeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SynchronizeCompleted(this, new SynchronizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so SynchronizeCompleted handlers started through this overload
        /// see UserState as null.
        /// </summary>
        public void SynchronizeAsync(MobileXApiModel.Model.Credential credential, string syncXml) {
            this.SynchronizeAsync(credential, syncXml, null);
        }
    }
}
