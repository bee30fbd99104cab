/*
 * Wraps a WCF channel for the IMobileXApi service so that most operations here can be called in
 * two ways: through an explicit Begin/End pair that forwards straight to base.Channel, or through
 * an event-based Async method. The event path is a fixed chain. The Async method packs its
 * arguments into an object array and hands three delegates to ClientBase.InvokeAsync. The OnBegin
 * delegate unpacks that array by position and calls Begin, the OnEnd delegate wraps the single
 * reply in a one-element array, and the OnCompleted callback raises a typed Completed event. The
 * delegate fields are filled on first use and reused by every later call of the same operation.
 */
namespace MobileXClient.MobileXApi {
    public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi {
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IMobileXApi reference. The EditorBrowsable Advanced attribute hides it from ordinary
        /// IntelliSense listings. It forwards the nine operation arguments plus callback and state
        /// to the channel, which starts the remote call without blocking. The IAsyncResult it
        /// returns must later be passed to EndSaveRescheduleAccountAsset to collect the outcome.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginSaveRescheduleAccountAsset(MobileXApiModel.Model.Credential credential, int accountId, int routeId, int locationId, System.DateTime scheduleDate, bool serviceAsset, System.DateTime newScheduleDate, System.Nullable<int> newRouteId, int assetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRescheduleAccountAsset(credential, accountId, routeId, locationId, scheduleDate, serviceAsset, newScheduleDate, newRouteId, assetId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginSaveRescheduleAccountAsset and returns the service's
        /// BaseResponse. It must be given the IAsyncResult from that same Begin call. A fault or
        /// communication failure from the remote call surfaces as an exception here rather than in
        /// Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndSaveRescheduleAccountAsset(System.IAsyncResult result) {
            return base.Channel.EndSaveRescheduleAccountAsset(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this through the BeginOperationDelegate built in
        /// SaveRescheduleAccountAssetAsync. Each slot must match the position used there: 0
        /// credential, 1 accountId, 2 routeId, 3 locationId, 4 scheduleDate, 5 serviceAsset, 6
        /// newScheduleDate, 7 newRouteId, 8 assetId. The casts unbox, so a null or wrongly typed
        /// value in an int, DateTime or bool slot throws here. Only slot 7 may hold null, because
        /// casting to Nullable&lt;int&gt; turns it into a null newRouteId. The call goes through
        /// the interface cast because Begin is implemented explicitly.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRescheduleAccountAsset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int accountId = ((int)(inValues[1]));
            int routeId = ((int)(inValues[2]));
            int locationId = ((int)(inValues[3]));
            System.DateTime scheduleDate = ((System.DateTime)(inValues[4]));
            bool serviceAsset = ((bool)(inValues[5]));
            System.DateTime newScheduleDate = ((System.DateTime)(inValues[6]));
            System.Nullable<int> newRouteId = ((System.Nullable<int>)(inValues[7]));
            int assetId = ((int)(inValues[8]));
            return ((IMobileXApi)(this)).BeginSaveRescheduleAccountAsset(credential, accountId, routeId, locationId, scheduleDate, serviceAsset, newScheduleDate, newRouteId, assetId, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase expects operation results as an object array. The single BaseResponse
        /// therefore becomes element 0, and ClientBase passes the array on as e.Results to
        /// OnSaveRescheduleAccountAssetCompleted.
        /// </summary>
        private object[] OnEndSaveRescheduleAccountAsset(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSaveRescheduleAccountAsset(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback after the call finishes, through the synchronization
        /// context captured when InvokeAsync was called, so handlers run on that context (for
        /// example a UI thread). With no subscriber attached, the outcome is dropped. The state is
        /// the InvokeAsyncCompletedEventArgs built by ClientBase. Its Results, Error, Cancelled and
        /// UserState are copied into the operation-specific args, so a failed call reaches the
        /// handler as a set Error, not as a thrown exception.
        /// </summary>
        private void OnSaveRescheduleAccountAssetCompleted(object state) {
            if ((this.SaveRescheduleAccountAssetCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRescheduleAccountAssetCompleted(this, new SaveRescheduleAccountAssetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so handlers cannot tell concurrent reschedule
        /// calls apart by UserState.
        /// </summary>
        public void SaveRescheduleAccountAssetAsync(MobileXApiModel.Model.Credential credential, int accountId, int routeId, int locationId, System.DateTime scheduleDate, bool serviceAsset, System.DateTime newScheduleDate, System.Nullable<int> newRouteId, int assetId) {
            this.SaveRescheduleAccountAssetAsync(credential, accountId, routeId, locationId, scheduleDate, serviceAsset, newScheduleDate, newRouteId, assetId, null);
        }
        
        /// <summary>
        /// Starts the reschedule and returns before the service answers; the outcome arrives only
        /// through SaveRescheduleAccountAssetCompleted. The three delegates are created on the
        /// first call and kept in fields, so later calls reuse the same instances instead of
        /// allocating new ones.
        /// </summary>
        public void SaveRescheduleAccountAssetAsync(MobileXApiModel.Model.Credential credential, int accountId, int routeId, int locationId, System.DateTime scheduleDate, bool serviceAsset, System.DateTime newScheduleDate, System.Nullable<int> newRouteId, int assetId, object userState) {
            if ((this.onBeginSaveRescheduleAccountAssetDelegate == null)) {
                this.onBeginSaveRescheduleAccountAssetDelegate = new BeginOperationDelegate(this.OnBeginSaveRescheduleAccountAsset);
            }
            if ((this.onEndSaveRescheduleAccountAssetDelegate == null)) {
                this.onEndSaveRescheduleAccountAssetDelegate = new EndOperationDelegate(this.OnEndSaveRescheduleAccountAsset);
            }
            if ((this.onSaveRescheduleAccountAssetCompletedDelegate == null)) {
                this.onSaveRescheduleAccountAssetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRescheduleAccountAssetCompleted);
            }
            // The order of this array is the contract with OnBeginSaveRescheduleAccountAsset,
            // which reads it back by index. Adding, removing or reordering a parameter here must
            // be mirrored there. routeId, locationId and assetId are all ints, so a swap would
            // still run but send values in the wrong roles. userState travels alongside and comes
            // back unchanged as e.UserState.
            base.InvokeAsync(this.onBeginSaveRescheduleAccountAssetDelegate, new object[] {
                        credential,
                        accountId,
                        routeId,
                        locationId,
                        scheduleDate,
                        serviceAsset,
                        newScheduleDate,
                        newRouteId,
                        assetId}, this.onEndSaveRescheduleAccountAssetDelegate, this.onSaveRescheduleAccountAssetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts DeleteRestock on the channel for one restock id. The returned IAsyncResult must
        /// be paired with EndDeleteRestock.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginDeleteRestock(MobileXApiModel.Model.Credential credential, int restockId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRestock(credential, restockId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's BaseResponse for the delete, or throws if the remote call failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndDeleteRestock(System.IAsyncResult result) {
            return base.Channel.EndDeleteRestock(result);
        }
        
        /// <summary>
        /// Index 0 holds the credential and index 1 the restock id, matching the two-element array
        /// built in DeleteRestockAsync. A null or non-int value at index 1 fails the unboxing cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRestock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int restockId = ((int)(inValues[1]));
            return ((IMobileXApi)(this)).BeginDeleteRestock(credential, restockId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete response as the only result so ClientBase can pass it to
        /// OnDeleteRestockCompleted.
        /// </summary>
        private object[] OnEndDeleteRestock(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndDeleteRestock(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteRestockCompleted only when a handler is attached. Error and cancellation
        /// reach the handler through the args.
        /// </summary>
        private void OnDeleteRestockCompleted(object state) {
            if ((this.DeleteRestockCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRestockCompleted(this, new DeleteRestockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null userState.
        /// </summary>
        public void DeleteRestockAsync(MobileXApiModel.Model.Credential credential, int restockId) {
            this.DeleteRestockAsync(credential, restockId, null);
        }
        
        /// <summary>
        /// Builds and caches the three DeleteRestock delegates on first use, then queues the call.
        /// Because they are separate from the ApplyRestock delegates, a DeleteRestockCompleted
        /// handler never receives apply results, even though both operations take the same
        /// arguments.
        /// </summary>
        public void DeleteRestockAsync(MobileXApiModel.Model.Credential credential, int restockId, object userState) {
            if ((this.onBeginDeleteRestockDelegate == null)) {
                this.onBeginDeleteRestockDelegate = new BeginOperationDelegate(this.OnBeginDeleteRestock);
            }
            if ((this.onEndDeleteRestockDelegate == null)) {
                this.onEndDeleteRestockDelegate = new EndOperationDelegate(this.OnEndDeleteRestock);
            }
            if ((this.onDeleteRestockCompletedDelegate == null)) {
                this.onDeleteRestockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRestockCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRestockDelegate, new object[] {
                        credential,
                        restockId}, this.onEndDeleteRestockDelegate, this.onDeleteRestockCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts ApplyRestock on the channel with the same credential and restock id shape as
        /// DeleteRestock, but as a distinct service operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginApplyRestock(MobileXApiModel.Model.Credential credential, int restockId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyRestock(credential, restockId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ApplyRestock and returns its BaseResponse. Any remote failure is thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndApplyRestock(System.IAsyncResult result) {
            return base.Channel.EndApplyRestock(result);
        }
        
        /// <summary>
        /// Reads the credential from slot 0 and the restock id from slot 1 of the array built by
        /// ApplyRestockAsync.
        /// </summary>
        private System.IAsyncResult OnBeginApplyRestock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int restockId = ((int)(inValues[1]));
            return ((IMobileXApi)(this)).BeginApplyRestock(credential, restockId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the apply response into a one-element result array for the completion callback.
        /// </summary>
        private object[] OnEndApplyRestock(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndApplyRestock(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completion state into ApplyRestockCompletedEventArgs and raises
        /// ApplyRestockCompleted if anyone is subscribed.
        /// </summary>
        private void OnApplyRestockCompleted(object state) {
            if ((this.ApplyRestockCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.ApplyRestockCompleted(this, new ApplyRestockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the apply with a null userState.
        /// </summary>
        public void ApplyRestockAsync(MobileXApiModel.Model.Credential credential, int restockId) {
            this.ApplyRestockAsync(credential, restockId, null);
        }
        
        /// <summary>
        /// Initializes the ApplyRestock delegates once, then starts the call. The method returns
        /// immediately, and the result comes only through ApplyRestockCompleted.
        /// </summary>
        public void ApplyRestockAsync(MobileXApiModel.Model.Credential credential, int restockId, object userState) {
            if ((this.onBeginApplyRestockDelegate == null)) {
                this.onBeginApplyRestockDelegate = new BeginOperationDelegate(this.OnBeginApplyRestock);
            }
            if ((this.onEndApplyRestockDelegate == null)) {
                this.onEndApplyRestockDelegate = new EndOperationDelegate(this.OnEndApplyRestock);
            }
            if ((this.onApplyRestockCompletedDelegate == null)) {
                this.onApplyRestockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyRestockCompleted);
            }
            base.InvokeAsync(this.onBeginApplyRestockDelegate, new object[] {
                        credential,
                        restockId}, this.onEndApplyRestockDelegate, this.onApplyRestockCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The operation takes no credential and no data arguments, so only the callback and state
        /// reach the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginCreateAndPrintServices(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAndPrintServices(callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the other operations here, the reply is a Response&lt;BaseResponse&gt; wrapper
        /// rather than a plain BaseResponse, and that generic type is what the Completed args
        /// carry.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse> IMobileXApi.EndCreateAndPrintServices(System.IAsyncResult result) {
            return base.Channel.EndCreateAndPrintServices(result);
        }
        
        /// <summary>
        /// inValues is null for this operation, as CreateAndPrintServicesAsync passes no arguments,
        /// so nothing here reads from the array.
        /// </summary>
        private System.IAsyncResult OnBeginCreateAndPrintServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMobileXApi)(this)).BeginCreateAndPrintServices(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Response&lt;BaseResponse&gt; as element 0 of the result array.
        /// </summary>
        private object[] OnEndCreateAndPrintServices(System.IAsyncResult result) {
            MobileXApiModel.Response.Response<MobileXApiModel.Response.BaseResponse> retVal = ((IMobileXApi)(this)).EndCreateAndPrintServices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CreateAndPrintServicesCompleted with the copied results, error, cancellation flag
        /// and user state when a handler exists.
        /// </summary>
        private void OnCreateAndPrintServicesCompleted(object state) {
            if ((this.CreateAndPrintServicesCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateAndPrintServicesCompleted(this, new CreateAndPrintServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the operation with a null userState.
        /// </summary>
        public void CreateAndPrintServicesAsync() {
            this.CreateAndPrintServicesAsync(null);
        }
        
        /// <summary>
        /// Creates the three CreateAndPrintServices delegates on first use, then starts the call.
        /// </summary>
        public void CreateAndPrintServicesAsync(object userState) {
            if ((this.onBeginCreateAndPrintServicesDelegate == null)) {
                this.onBeginCreateAndPrintServicesDelegate = new BeginOperationDelegate(this.OnBeginCreateAndPrintServices);
            }
            if ((this.onEndCreateAndPrintServicesDelegate == null)) {
                this.onEndCreateAndPrintServicesDelegate = new EndOperationDelegate(this.OnEndCreateAndPrintServices);
            }
            if ((this.onCreateAndPrintServicesCompletedDelegate == null)) {
                this.onCreateAndPrintServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateAndPrintServicesCompleted);
            }
            // Null is passed as the argument array because the operation has no parameters;
            // OnBeginCreateAndPrintServices ignores it.
            base.InvokeAsync(this.onBeginCreateAndPrintServicesDelegate, null, this.onEndCreateAndPrintServicesDelegate, this.onCreateAndPrintServicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the credential and one asset id to the channel's
        /// BeginUploadNayaxAssetDetailsToAPI.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginUploadNayaxAssetDetailsToAPI(MobileXApiModel.Model.Credential credential, int assetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadNayaxAssetDetailsToAPI(credential, assetId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the BaseResponse for the upload, or throws if the remote call failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndUploadNayaxAssetDetailsToAPI(System.IAsyncResult result) {
            return base.Channel.EndUploadNayaxAssetDetailsToAPI(result);
        }
        
        /// <summary>
        /// Slot 0 is the credential and slot 1 the asset id, in the order
        /// UploadNayaxAssetDetailsToAPIAsync builds them. A null at slot 1 throws on unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginUploadNayaxAssetDetailsToAPI(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int assetId = ((int)(inValues[1]));
            return ((IMobileXApi)(this)).BeginUploadNayaxAssetDetailsToAPI(credential, assetId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single upload response for ClientBase's completion step.
        /// </summary>
        private object[] OnEndUploadNayaxAssetDetailsToAPI(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndUploadNayaxAssetDetailsToAPI(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UploadNayaxAssetDetailsToAPICompleted through the captured context if subscribed.
        /// Handlers must check Error before reading the result.
        /// </summary>
        private void OnUploadNayaxAssetDetailsToAPICompleted(object state) {
            if ((this.UploadNayaxAssetDetailsToAPICompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadNayaxAssetDetailsToAPICompleted(this, new UploadNayaxAssetDetailsToAPICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the upload with a null userState.
        /// </summary>
        public void UploadNayaxAssetDetailsToAPIAsync(MobileXApiModel.Model.Credential credential, int assetId) {
            this.UploadNayaxAssetDetailsToAPIAsync(credential, assetId, null);
        }
        
        /// <summary>
        /// Creates the upload delegates once and queues the call with the two arguments in
        /// credential, assetId order.
        /// </summary>
        public void UploadNayaxAssetDetailsToAPIAsync(MobileXApiModel.Model.Credential credential, int assetId, object userState) {
            if ((this.onBeginUploadNayaxAssetDetailsToAPIDelegate == null)) {
                this.onBeginUploadNayaxAssetDetailsToAPIDelegate = new BeginOperationDelegate(this.OnBeginUploadNayaxAssetDetailsToAPI);
            }
            if ((this.onEndUploadNayaxAssetDetailsToAPIDelegate == null)) {
                this.onEndUploadNayaxAssetDetailsToAPIDelegate = new EndOperationDelegate(this.OnEndUploadNayaxAssetDetailsToAPI);
            }
            if ((this.onUploadNayaxAssetDetailsToAPICompletedDelegate == null)) {
                this.onUploadNayaxAssetDetailsToAPICompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadNayaxAssetDetailsToAPICompleted);
            }
            base.InvokeAsync(this.onBeginUploadNayaxAssetDetailsToAPIDelegate, new object[] {
                        credential,
                        assetId}, this.onEndUploadNayaxAssetDetailsToAPIDelegate, this.onUploadNayaxAssetDetailsToAPICompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a credential and a SendEmailRequest object to the channel. The request is
        /// passed as a reference, with no checks made on it here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginSendErrorEmail(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SendEmailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendErrorEmail(credential, request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SendErrorEmail and returns the service's BaseResponse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndSendErrorEmail(System.IAsyncResult result) {
            return base.Channel.EndSendErrorEmail(result);
        }
        
        /// <summary>
        /// Casts slot 1 to SendEmailRequest. A reference cast lets null through as a null request
        /// but throws on an object of another type.
        /// </summary>
        private System.IAsyncResult OnBeginSendErrorEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.SendEmailRequest request = ((MobileXApiModel.Model.SendEmailRequest)(inValues[1]));
            return ((IMobileXApi)(this)).BeginSendErrorEmail(credential, request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the email response as the only element of the result array.
        /// </summary>
        private object[] OnEndSendErrorEmail(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSendErrorEmail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SendErrorEmailCompleted when a handler is attached. If this call itself fails,
        /// the failure is reported only through Error in these args.
        /// </summary>
        private void OnSendErrorEmailCompleted(object state) {
            if ((this.SendErrorEmailCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SendErrorEmailCompleted(this, new SendErrorEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the error email call with a null userState.
        /// </summary>
        public void SendErrorEmailAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SendEmailRequest request) {
            this.SendErrorEmailAsync(credential, request, null);
        }
        
        /// <summary>
        /// Lazily creates the SendErrorEmail delegates, then starts the call with credential and
        /// request in that order.
        /// </summary>
        public void SendErrorEmailAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SendEmailRequest request, object userState) {
            if ((this.onBeginSendErrorEmailDelegate == null)) {
                this.onBeginSendErrorEmailDelegate = new BeginOperationDelegate(this.OnBeginSendErrorEmail);
            }
            if ((this.onEndSendErrorEmailDelegate == null)) {
                this.onEndSendErrorEmailDelegate = new EndOperationDelegate(this.OnEndSendErrorEmail);
            }
            if ((this.onSendErrorEmailCompletedDelegate == null)) {
                this.onSendErrorEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendErrorEmailCompleted);
            }
            base.InvokeAsync(this.onBeginSendErrorEmailDelegate, new object[] {
                        credential,
                        request}, this.onEndSendErrorEmailDelegate, this.onSendErrorEmailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the credential and a SyncSessionModel to the channel's BeginSyncRouteSession.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginSyncRouteSession(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncSessionModel routeSession, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncRouteSession(credential, routeSession, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the route session sync and returns its BaseResponse, throwing if the remote
        /// call failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndSyncRouteSession(System.IAsyncResult result) {
            return base.Channel.EndSyncRouteSession(result);
        }
        
        /// <summary>
        /// Slot 0 is the credential and slot 1 the SyncSessionModel. Both are reference casts, so
        /// null values pass through unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSyncRouteSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.SyncSessionModel routeSession = ((MobileXApiModel.Model.SyncSessionModel)(inValues[1]));
            return ((IMobileXApi)(this)).BeginSyncRouteSession(credential, routeSession, callback, asyncState);
        }
        
        /// <summary>
        /// Places the sync response in a one-element array for the completion callback.
        /// </summary>
        private object[] OnEndSyncRouteSession(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSyncRouteSession(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SyncRouteSessionCompleted with ClientBase's results, error, cancellation flag and
        /// user state copied across.
        /// </summary>
        private void OnSyncRouteSessionCompleted(object state) {
            if ((this.SyncRouteSessionCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncRouteSessionCompleted(this, new SyncRouteSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the route session sync with a null userState.
        /// </summary>
        public void SyncRouteSessionAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncSessionModel routeSession) {
            this.SyncRouteSessionAsync(credential, routeSession, null);
        }
        
        /// <summary>
        /// Builds the SyncRouteSession delegates on first use, then queues the call. Completion
        /// arrives later through SyncRouteSessionCompleted.
        /// </summary>
        public void SyncRouteSessionAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncSessionModel routeSession, object userState) {
            if ((this.onBeginSyncRouteSessionDelegate == null)) {
                this.onBeginSyncRouteSessionDelegate = new BeginOperationDelegate(this.OnBeginSyncRouteSession);
            }
            if ((this.onEndSyncRouteSessionDelegate == null)) {
                this.onEndSyncRouteSessionDelegate = new EndOperationDelegate(this.OnEndSyncRouteSession);
            }
            if ((this.onSyncRouteSessionCompletedDelegate == null)) {
                this.onSyncRouteSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncRouteSessionCompleted);
            }
            base.InvokeAsync(this.onBeginSyncRouteSessionDelegate, new object[] {
                        credential,
                        routeSession}, this.onEndSyncRouteSessionDelegate, this.onSyncRouteSessionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends debug info as an ObservableCollection&lt;string&gt; together with the credential.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginSyncDebugInfo(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<string> debugInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncDebugInfo(credential, debugInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SyncDebugInfo and returns the service's BaseResponse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndSyncDebugInfo(System.IAsyncResult result) {
            return base.Channel.EndSyncDebugInfo(result);
        }
        
        /// <summary>
        /// Casts slot 1 back to ObservableCollection&lt;string&gt;. The array built in
        /// SyncDebugInfoAsync must keep that exact type at that position, or the cast throws.
        /// </summary>
        private System.IAsyncResult OnBeginSyncDebugInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<string> debugInfo = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            return ((IMobileXApi)(this)).BeginSyncDebugInfo(credential, debugInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the debug-info response as element 0 for ClientBase.
        /// </summary>
        private object[] OnEndSyncDebugInfo(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSyncDebugInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SyncDebugInfoCompleted if subscribed, carrying the error or result of the upload.
        /// </summary>
        private void OnSyncDebugInfoCompleted(object state) {
            if ((this.SyncDebugInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncDebugInfoCompleted(this, new SyncDebugInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the debug-info sync with a null userState.
        /// </summary>
        public void SyncDebugInfoAsync(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<string> debugInfo) {
            this.SyncDebugInfoAsync(credential, debugInfo, null);
        }
        
        /// <summary>
        /// Creates the SyncDebugInfo delegates once, then starts the call with credential and
        /// collection in that order.
        /// </summary>
        public void SyncDebugInfoAsync(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<string> debugInfo, object userState) {
            if ((this.onBeginSyncDebugInfoDelegate == null)) {
                this.onBeginSyncDebugInfoDelegate = new BeginOperationDelegate(this.OnBeginSyncDebugInfo);
            }
            if ((this.onEndSyncDebugInfoDelegate == null)) {
                this.onEndSyncDebugInfoDelegate = new EndOperationDelegate(this.OnEndSyncDebugInfo);
            }
            if ((this.onSyncDebugInfoCompletedDelegate == null)) {
                this.onSyncDebugInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncDebugInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSyncDebugInfoDelegate, new object[] {
                        credential,
                        debugInfo}, this.onEndSyncDebugInfoDelegate, this.onSyncDebugInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an invoice number and a route id with the credential. The reply type differs from
        /// most operations here: it is an IntegerResponse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginGetValidInvoiceNumber(MobileXApiModel.Model.Credential credential, int invoiceNumber, int routeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValidInvoiceNumber(credential, invoiceNumber, routeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the IntegerResponse for the invoice check, or throws if the remote call failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.IntegerResponse IMobileXApi.EndGetValidInvoiceNumber(System.IAsyncResult result) {
            return base.Channel.EndGetValidInvoiceNumber(result);
        }
        
        /// <summary>
        /// Slot 1 is invoiceNumber and slot 2 is routeId. Both are ints, so swapping them here or
        /// in GetValidInvoiceNumberAsync would still cast cleanly but send each value in the
        /// other's role.
        /// </summary>
        private System.IAsyncResult OnBeginGetValidInvoiceNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            int invoiceNumber = ((int)(inValues[1]));
            int routeId = ((int)(inValues[2]));
            return ((IMobileXApi)(this)).BeginGetValidInvoiceNumber(credential, invoiceNumber, routeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the IntegerResponse as the only result, so the Completed args carry an
        /// IntegerResponse rather than a BaseResponse.
        /// </summary>
        private object[] OnEndGetValidInvoiceNumber(System.IAsyncResult result) {
            MobileXApiModel.Response.IntegerResponse retVal = ((IMobileXApi)(this)).EndGetValidInvoiceNumber(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetValidInvoiceNumberCompleted when a handler exists, passing error, cancellation
        /// and user state along with the result.
        /// </summary>
        private void OnGetValidInvoiceNumberCompleted(object state) {
            if ((this.GetValidInvoiceNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValidInvoiceNumberCompleted(this, new GetValidInvoiceNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the invoice number check with a null userState.
        /// </summary>
        public void GetValidInvoiceNumberAsync(MobileXApiModel.Model.Credential credential, int invoiceNumber, int routeId) {
            this.GetValidInvoiceNumberAsync(credential, invoiceNumber, routeId, null);
        }
        
        /// <summary>
        /// Lazily creates the GetValidInvoiceNumber delegates and queues the call with three
        /// arguments in credential, invoiceNumber, routeId order.
        /// </summary>
        public void GetValidInvoiceNumberAsync(MobileXApiModel.Model.Credential credential, int invoiceNumber, int routeId, object userState) {
            if ((this.onBeginGetValidInvoiceNumberDelegate == null)) {
                this.onBeginGetValidInvoiceNumberDelegate = new BeginOperationDelegate(this.OnBeginGetValidInvoiceNumber);
            }
            if ((this.onEndGetValidInvoiceNumberDelegate == null)) {
                this.onEndGetValidInvoiceNumberDelegate = new EndOperationDelegate(this.OnEndGetValidInvoiceNumber);
            }
            if ((this.onGetValidInvoiceNumberCompletedDelegate == null)) {
                this.onGetValidInvoiceNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValidInvoiceNumberCompleted);
            }
            base.InvokeAsync(this.onBeginGetValidInvoiceNumberDelegate, new object[] {
                        credential,
                        invoiceNumber,
                        routeId}, this.onEndGetValidInvoiceNumberDelegate, this.onGetValidInvoiceNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts GetAvailableRouteCashBags on the channel for one route id, forwarding the
        /// credential, callback and state unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginGetAvailableRouteCashBags(MobileXApiModel.Model.Credential credential, int routeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAvailableRouteCashBags(credential, routeId, callback, asyncState);
        }
    }
}
