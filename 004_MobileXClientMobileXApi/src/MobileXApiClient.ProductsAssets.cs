/*
 * Exposes several product, asset, report and log operations of the IMobileXApi contract in two
 * calling styles. The explicit Begin/End members forward directly to the WCF channel, which gives
 * the IAsyncResult pattern. The public ...Async methods build the event-based pattern on top of
 * that. Each packs its arguments into an object array and hands three lazily cached delegates to
 * ClientBase.InvokeAsync. ClientBase then calls the OnBegin helper to unpack the array and start
 * the call, the OnEnd helper to wrap the response in an object array, and finally the
 * On...Completed handler, which raises the matching Completed event with the results, error,
 * cancel flag and user state.
 */
namespace MobileXClient.MobileXApi {

    public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi {
        #region IMobileXApi implementation
        /// <summary>
        /// The Advanced browsable state hides this from default IntelliSense listings. Because it
        /// is an explicit interface implementation, it can be called only through an IMobileXApi
        /// reference, and most callers use SaveProductBarcodeAsync instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginSaveProductBarcode(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ProductBarcodeModel pbm, System.AsyncCallback callback, object asyncState) {
            // Starts the barcode save on the channel that ClientBase opens for this client. The
            // callback fires when the reply or a fault arrives, and the caller must then pass the
            // same IAsyncResult to EndSaveProductBarcode.
            return base.Channel.BeginSaveProductBarcode(credential, pbm, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndSaveProductBarcode(System.IAsyncResult result) {
            // Follows the usual Begin/End contract: it blocks if the call has not finished yet.
            // Any communication or service fault is thrown here rather than from Begin.
            return base.Channel.EndSaveProductBarcode(result);
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate. InvokeAsync hands back the same array that
        /// SaveProductBarcodeAsync built, so the indices read here must match that order:
        /// credential at 0, barcode model at 1.
        /// </summary>
        private System.IAsyncResult OnBeginSaveProductBarcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // If the array order is changed in one place but not the other, these casts throw
            // InvalidCastException on the InvokeAsync path rather than in the public method.
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.ProductBarcodeModel pbm = ((MobileXApiModel.Model.ProductBarcodeModel)(inValues[1]));
            // The cast to IMobileXApi is required because BeginSaveProductBarcode is an explicit
            // interface member and cannot be called through this directly.
            return ((IMobileXApi)(this)).BeginSaveProductBarcode(credential, pbm, callback, asyncState);
        }
        
        /// <summary>
        /// Matches ClientBase.EndOperationDelegate. ClientBase stores the returned array as the
        /// Results of the completion arguments, so the single BaseResponse sits at index 0.
        /// </summary>
        private object[] OnEndSaveProductBarcode(System.IAsyncResult result) {
            // If End throws, ClientBase catches the exception and reports it as the Error of the
            // completion arguments, with no results array.
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSaveProductBarcode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the AsyncOperation created
        /// for the call. Where a synchronization context exists, such as a UI thread, handlers run
        /// on the thread that called SaveProductBarcodeAsync.
        /// </summary>
        private void OnSaveProductBarcodeCompleted(object state) {
            // With no subscriber, the outcome is discarded and nothing is raised, including any
            // error.
            if ((this.SaveProductBarcodeCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built from the end
                // delegate's array, any caught exception, the cancel flag and userState.
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the generic arguments in the operation-specific event args type; the
                // sender is this client instance.
                this.SaveProductBarcodeCompleted(this, new SaveProductBarcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveProductBarcodeAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ProductBarcodeModel pbm) {
            // Passes null as userState, so handlers cannot tell overlapping calls of this
            // operation apart by UserState.
            this.SaveProductBarcodeAsync(credential, pbm, null);
        }
        
        /// <remarks/>
        public void SaveProductBarcodeAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ProductBarcodeModel pbm, object userState) {
            // Each delegate is created on first use and kept in a field, so later calls reuse the
            // same instance instead of allocating a new one.
            if ((this.onBeginSaveProductBarcodeDelegate == null)) {
                this.onBeginSaveProductBarcodeDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveProductBarcode);
            }
            if ((this.onEndSaveProductBarcodeDelegate == null)) {
                this.onEndSaveProductBarcodeDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveProductBarcode);
            }
            if ((this.onSaveProductBarcodeCompletedDelegate == null)) {
                this.onSaveProductBarcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProductBarcodeCompleted);
            }
            // The order of values in this array defines the indices that OnBeginSaveProductBarcode
            // reads back. The method returns at once, and the outcome arrives only through
            // SaveProductBarcodeCompleted.
            base.InvokeAsync(this.onBeginSaveProductBarcodeDelegate, new object[] {
                        credential,
                        pbm}, this.onEndSaveProductBarcodeDelegate, this.onSaveProductBarcodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a machine lane. The payload is a SyncPlanogramBuilderDetailModel, which is passed
        /// to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginSaveMachineLane(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncPlanogramBuilderDetailModel model, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMachineLane(credential, model, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndSaveMachineLane(System.IAsyncResult result) {
            // Returns the plain BaseResponse, the same response type as the barcode save, so
            // callers can inspect both results the same way.
            return base.Channel.EndSaveMachineLane(result);
        }
        
        /// <summary>
        /// Reads the planogram detail model from index 1, matching the array built in
        /// SaveMachineLaneAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMachineLane(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.SyncPlanogramBuilderDetailModel model = ((MobileXApiModel.Model.SyncPlanogramBuilderDetailModel)(inValues[1]));
            return ((IMobileXApi)(this)).BeginSaveMachineLane(credential, model, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapping the response in a one-element array lets the completion arguments expose it as
        /// their only result.
        /// </summary>
        private object[] OnEndSaveMachineLane(System.IAsyncResult result) {
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSaveMachineLane(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Follows the same flow as the barcode completion: it is raised on the posting context and
        /// skipped when nothing is subscribed.
        /// </summary>
        private void OnSaveMachineLaneCompleted(object state) {
            if ((this.SaveMachineLaneCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMachineLaneCompleted(this, new SaveMachineLaneCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveMachineLaneAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncPlanogramBuilderDetailModel model) {
            // Convenience overload that supplies a null userState.
            this.SaveMachineLaneAsync(credential, model, null);
        }
        
        /// <remarks/>
        public void SaveMachineLaneAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncPlanogramBuilderDetailModel model, object userState) {
            // Uses the same lazy setup as the other operations. These three fields are assigned
            // only here, so this operation's completions go to SaveMachineLaneCompleted.
            if ((this.onBeginSaveMachineLaneDelegate == null)) {
                this.onBeginSaveMachineLaneDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveMachineLane);
            }
            if ((this.onEndSaveMachineLaneDelegate == null)) {
                this.onEndSaveMachineLaneDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveMachineLane);
            }
            if ((this.onSaveMachineLaneCompletedDelegate == null)) {
                this.onSaveMachineLaneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMachineLaneCompleted);
            }
            // Queues the call and returns immediately. Success, error or cancellation is reported
            // through SaveMachineLaneCompleted.
            base.InvokeAsync(this.onBeginSaveMachineLaneDelegate, new object[] {
                        credential,
                        model}, this.onEndSaveMachineLaneDelegate, this.onSaveMachineLaneCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up an asset by its asset number string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginGetAssetByAssetNumber(MobileXApiModel.Model.Credential credential, string assetNumber, System.AsyncCallback callback, object asyncState) {
            // The string goes to the channel as given. Nothing here trims it or checks it for
            // null, so empty or null values are left to the service.
            return base.Channel.BeginGetAssetByAssetNumber(credential, assetNumber, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.AssetModelResponse IMobileXApi.EndGetAssetByAssetNumber(System.IAsyncResult result) {
            // Returns an AssetModelResponse rather than the BaseResponse used by the save
            // operations.
            return base.Channel.EndGetAssetByAssetNumber(result);
        }
        
        private System.IAsyncResult OnBeginGetAssetByAssetNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // Casting a null array element to string yields null without throwing, so a null
            // assetNumber passes through to Begin.
            string assetNumber = ((string)(inValues[1]));
            return ((IMobileXApi)(this)).BeginGetAssetByAssetNumber(credential, assetNumber, callback, asyncState);
        }
        
        private object[] OnEndGetAssetByAssetNumber(System.IAsyncResult result) {
            // The typed AssetModelResponse is boxed into the results array; handlers get it back
            // through the event args.
            MobileXApiModel.Response.AssetModelResponse retVal = ((IMobileXApi)(this)).EndGetAssetByAssetNumber(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Handlers should check Error and Cancelled before reading the result. When End threw,
        /// ClientBase passes the exception as Error and supplies no results array.
        /// </summary>
        private void OnGetAssetByAssetNumberCompleted(object state) {
            if ((this.GetAssetByAssetNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssetByAssetNumberCompleted(this, new GetAssetByAssetNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAssetByAssetNumberAsync(MobileXApiModel.Model.Credential credential, string assetNumber) {
            // Convenience overload that supplies a null userState.
            this.GetAssetByAssetNumberAsync(credential, assetNumber, null);
        }
        
        /// <remarks/>
        public void GetAssetByAssetNumberAsync(MobileXApiModel.Model.Credential credential, string assetNumber, object userState) {
            // The delegates are created once per client instance and reused by every later lookup.
            if ((this.onBeginGetAssetByAssetNumberDelegate == null)) {
                this.onBeginGetAssetByAssetNumberDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetAssetByAssetNumber);
            }
            if ((this.onEndGetAssetByAssetNumberDelegate == null)) {
                this.onEndGetAssetByAssetNumberDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetAssetByAssetNumber);
            }
            if ((this.onGetAssetByAssetNumberCompletedDelegate == null)) {
                this.onGetAssetByAssetNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssetByAssetNumberCompleted);
            }
            // The asset number sits at index 1, where OnBeginGetAssetByAssetNumber reads it as a
            // string.
            base.InvokeAsync(this.onBeginGetAssetByAssetNumberDelegate, new object[] {
                        credential,
                        assetNumber}, this.onEndGetAssetByAssetNumberDelegate, this.onGetAssetByAssetNumberCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginGetAssetByCommsNumber(MobileXApiModel.Model.Credential credential, string commsNumber, System.AsyncCallback callback, object asyncState) {
            // Has the same lookup shape as the asset-number lookup but is keyed by a comms number.
            // Both return AssetModelResponse, so handlers can share result-handling code.
            return base.Channel.BeginGetAssetByCommsNumber(credential, commsNumber, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.AssetModelResponse IMobileXApi.EndGetAssetByCommsNumber(System.IAsyncResult result) {
            // Delivers the faults of this call; a lookup that finds nothing is reported by the
            // response, not by an exception here.
            return base.Channel.EndGetAssetByCommsNumber(result);
        }
        
        private System.IAsyncResult OnBeginGetAssetByCommsNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // As with the asset number, a null commsNumber survives this cast and reaches the
            // channel.
            string commsNumber = ((string)(inValues[1]));
            return ((IMobileXApi)(this)).BeginGetAssetByCommsNumber(credential, commsNumber, callback, asyncState);
        }
        
        private object[] OnEndGetAssetByCommsNumber(System.IAsyncResult result) {
            // Packs the AssetModelResponse for ClientBase in the same one-element layout that
            // every operation here uses.
            MobileXApiModel.Response.AssetModelResponse retVal = ((IMobileXApi)(this)).EndGetAssetByCommsNumber(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAssetByCommsNumberCompleted(object state) {
            // GetAssetByCommsNumberCompleted is a separate event from
            // GetAssetByAssetNumberCompleted, so a handler on one does not see results of the
            // other.
            if ((this.GetAssetByCommsNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssetByCommsNumberCompleted(this, new GetAssetByCommsNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAssetByCommsNumberAsync(MobileXApiModel.Model.Credential credential, string commsNumber) {
            // Convenience overload that supplies a null userState.
            this.GetAssetByCommsNumberAsync(credential, commsNumber, null);
        }
        
        /// <remarks/>
        public void GetAssetByCommsNumberAsync(MobileXApiModel.Model.Credential credential, string commsNumber, object userState) {
            // Lazy creation of the begin, end and completion delegates for the comms-number
            // lookup.
            if ((this.onBeginGetAssetByCommsNumberDelegate == null)) {
                this.onBeginGetAssetByCommsNumberDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetAssetByCommsNumber);
            }
            if ((this.onEndGetAssetByCommsNumberDelegate == null)) {
                this.onEndGetAssetByCommsNumberDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetAssetByCommsNumber);
            }
            if ((this.onGetAssetByCommsNumberCompletedDelegate == null)) {
                this.onGetAssetByCommsNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssetByCommsNumberCompleted);
            }
            // Starts the lookup without blocking; the comms number travels at index 1 of the
            // argument array.
            base.InvokeAsync(this.onBeginGetAssetByCommsNumberDelegate, new object[] {
                        credential,
                        commsNumber}, this.onEndGetAssetByCommsNumberDelegate, this.onGetAssetByCommsNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a SyncAssetCommsDeviceNumberModel that carries an asset together with its comms
        /// device information.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginProcessCommsDeviceNumber(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAssetCommsDeviceNumberModel assetWithCommsInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessCommsDeviceNumber(credential, assetWithCommsInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndProcessCommsDeviceNumber(System.IAsyncResult result) {
            // Returns a BaseResponse, so this call reports only a status and no asset data.
            return base.Channel.EndProcessCommsDeviceNumber(result);
        }
        
        private System.IAsyncResult OnBeginProcessCommsDeviceNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // The combined asset and comms model is read from index 1; a null model is passed on
            // unchecked.
            MobileXApiModel.Model.SyncAssetCommsDeviceNumberModel assetWithCommsInfo = ((MobileXApiModel.Model.SyncAssetCommsDeviceNumberModel)(inValues[1]));
            return ((IMobileXApi)(this)).BeginProcessCommsDeviceNumber(credential, assetWithCommsInfo, callback, asyncState);
        }
        
        private object[] OnEndProcessCommsDeviceNumber(System.IAsyncResult result) {
            // Any fault raised by End becomes the Error of ProcessCommsDeviceNumberCompleted
            // rather than propagating to the caller of the Async method.
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndProcessCommsDeviceNumber(result);
            return new object[] {
                    retVal};
        }

        private void OnProcessCommsDeviceNumberCompleted(object state) {
            // Without a subscriber, the result of processing the comms device number is lost.
            if ((this.ProcessCommsDeviceNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.ProcessCommsDeviceNumberCompleted(this, new ProcessCommsDeviceNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ProcessCommsDeviceNumberAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAssetCommsDeviceNumberModel assetWithCommsInfo) {
            // Convenience overload that supplies a null userState.
            this.ProcessCommsDeviceNumberAsync(credential, assetWithCommsInfo, null);
        }
        
        /// <remarks/>
        public void ProcessCommsDeviceNumberAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAssetCommsDeviceNumberModel assetWithCommsInfo, object userState) {
            // Caches the delegates on first use, like the other operations in this client.
            if ((this.onBeginProcessCommsDeviceNumberDelegate == null)) {
                this.onBeginProcessCommsDeviceNumberDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginProcessCommsDeviceNumber);
            }
            if ((this.onEndProcessCommsDeviceNumberDelegate == null)) {
                this.onEndProcessCommsDeviceNumberDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndProcessCommsDeviceNumber);
            }
            if ((this.onProcessCommsDeviceNumberCompletedDelegate == null)) {
                this.onProcessCommsDeviceNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessCommsDeviceNumberCompleted);
            }
            // The model travels at index 1; any reordering here must be mirrored in
            // OnBeginProcessCommsDeviceNumber.
            base.InvokeAsync(this.onBeginProcessCommsDeviceNumberDelegate, new object[] {
                        credential,
                        assetWithCommsInfo}, this.onEndProcessCommsDeviceNumberDelegate, this.onProcessCommsDeviceNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the image of a single product by its numeric id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginGetProductImage(MobileXApiModel.Model.Credential credential, int productId, System.AsyncCallback callback, object asyncState) {
            // productId is a value type, so unlike the string lookups it has no null case. A zero
            // or negative id is sent as is.
            return base.Channel.BeginGetProductImage(credential, productId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.ProductImageResponse IMobileXApi.EndGetProductImage(System.IAsyncResult result) {
            // Returns a ProductImageResponse for the single product requested.
            return base.Channel.EndGetProductImage(result);
        }
        
        private System.IAsyncResult OnBeginGetProductImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // Unboxes the int that was boxed at index 1 of the argument array. The unboxing cast
            // needs exactly an int, so placing another numeric type such as a long there would
            // throw InvalidCastException.
            int productId = ((int)(inValues[1]));
            return ((IMobileXApi)(this)).BeginGetProductImage(credential, productId, callback, asyncState);
        }
        
        private object[] OnEndGetProductImage(System.IAsyncResult result) {
            // Wraps the ProductImageResponse in the one-element results array.
            MobileXApiModel.Response.ProductImageResponse retVal = ((IMobileXApi)(this)).EndGetProductImage(result);
            return new object[] {
                    retVal};
        }

        private void OnGetProductImageCompleted(object state) {
            // Skipped when no handler is attached; otherwise GetProductImageCompleted is raised
            // with the image response or the error.
            if ((this.GetProductImageCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductImageCompleted(this, new GetProductImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetProductImageAsync(MobileXApiModel.Model.Credential credential, int productId) {
            // Convenience overload that supplies a null userState.
            this.GetProductImageAsync(credential, productId, null);
        }
        
        /// <remarks/>
        public void GetProductImageAsync(MobileXApiModel.Model.Credential credential, int productId, object userState) {
            // The image delegates are built once and reused for every later image request on this
            // client.
            if ((this.onBeginGetProductImageDelegate == null)) {
                this.onBeginGetProductImageDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetProductImage);
            }
            if ((this.onEndGetProductImageDelegate == null)) {
                this.onEndGetProductImageDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetProductImage);
            }
            if ((this.onGetProductImageCompletedDelegate == null)) {
                this.onGetProductImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductImageCompleted);
            }
            // Adding productId to the object array boxes it; OnBeginGetProductImage reverses this
            // with the unboxing cast.
            base.InvokeAsync(this.onBeginGetProductImageDelegate, new object[] {
                        credential,
                        productId}, this.onEndGetProductImageDelegate, this.onGetProductImageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests images for several products in one call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginGetProductImages(MobileXApiModel.Model.Credential credential, string productIds, System.AsyncCallback callback, object asyncState) {
            // The ids are sent as one string. This client does no splitting, joining or format
            // checking, so the caller must build the string in whatever form the service expects.
            return base.Channel.BeginGetProductImages(credential, productIds, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.ProductImagesResponse IMobileXApi.EndGetProductImages(System.IAsyncResult result) {
            // Returns a ProductImagesResponse, a different type from the single-image
            // ProductImageResponse.
            return base.Channel.EndGetProductImages(result);
        }
        
        private System.IAsyncResult OnBeginGetProductImages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // The id list string is read from index 1 and may be null or empty; nothing here
            // guards against either.
            string productIds = ((string)(inValues[1]));
            return ((IMobileXApi)(this)).BeginGetProductImages(credential, productIds, callback, asyncState);
        }
        
        private object[] OnEndGetProductImages(System.IAsyncResult result) {
            // Any fault from End, including one caused by a badly formed id string, surfaces as
            // the Error of the completion arguments.
            MobileXApiModel.Response.ProductImagesResponse retVal = ((IMobileXApi)(this)).EndGetProductImages(result);
            return new object[] {
                    retVal};
        }

        private void OnGetProductImagesCompleted(object state) {
            // Raises GetProductImagesCompleted only when a handler is attached.
            if ((this.GetProductImagesCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductImagesCompleted(this, new GetProductImagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetProductImagesAsync(MobileXApiModel.Model.Credential credential, string productIds) {
            // Convenience overload that supplies a null userState.
            this.GetProductImagesAsync(credential, productIds, null);
        }
        
        /// <remarks/>
        public void GetProductImagesAsync(MobileXApiModel.Model.Credential credential, string productIds, object userState) {
            // Lazy creation of the delegates for the multi-image request.
            if ((this.onBeginGetProductImagesDelegate == null)) {
                this.onBeginGetProductImagesDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetProductImages);
            }
            if ((this.onEndGetProductImagesDelegate == null)) {
                this.onEndGetProductImagesDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetProductImages);
            }
            if ((this.onGetProductImagesCompletedDelegate == null)) {
                this.onGetProductImagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductImagesCompleted);
            }
            // Queues the request; the id string travels at index 1 of the argument array.
            base.InvokeAsync(this.onBeginGetProductImagesDelegate, new object[] {
                        credential,
                        productIds}, this.onEndGetProductImagesDelegate, this.onGetProductImagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Uploads a DexLog record to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginSaveDexLog(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.DexLog dexLog, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDexLog(credential, dexLog, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndSaveDexLog(System.IAsyncResult result) {
            // Returns a BaseResponse, so callers learn only the status of the save.
            return base.Channel.EndSaveDexLog(result);
        }
        
        private System.IAsyncResult OnBeginSaveDexLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // The DexLog is read from index 1 and passed on without being checked or copied.
            MobileXApiModel.Model.DexLog dexLog = ((MobileXApiModel.Model.DexLog)(inValues[1]));
            return ((IMobileXApi)(this)).BeginSaveDexLog(credential, dexLog, callback, asyncState);
        }
        
        private object[] OnEndSaveDexLog(System.IAsyncResult result) {
            // The status response becomes the only entry in the results array.
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSaveDexLog(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveDexLogCompleted(object state) {
            // Raises SaveDexLogCompleted for subscribers; with none, the save still runs but its
            // outcome is dropped.
            if ((this.SaveDexLogCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDexLogCompleted(this, new SaveDexLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDexLogAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.DexLog dexLog) {
            // Convenience overload that supplies a null userState.
            this.SaveDexLogAsync(credential, dexLog, null);
        }
        
        /// <remarks/>
        public void SaveDexLogAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.DexLog dexLog, object userState) {
            // Lazy creation of the delegates, shared by every later DexLog save on this client
            // instance.
            if ((this.onBeginSaveDexLogDelegate == null)) {
                this.onBeginSaveDexLogDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveDexLog);
            }
            if ((this.onEndSaveDexLogDelegate == null)) {
                this.onEndSaveDexLogDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveDexLog);
            }
            if ((this.onSaveDexLogCompletedDelegate == null)) {
                this.onSaveDexLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDexLogCompleted);
            }
            // Returns as soon as the call is queued; the log upload finishes asynchronously.
            base.InvokeAsync(this.onBeginSaveDexLogDelegate, new object[] {
                        credential,
                        dexLog}, this.onEndSaveDexLogDelegate, this.onSaveDexLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests a driver report described by a ReportParams object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginGetDriverReport(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ReportParams reportParams, System.AsyncCallback callback, object asyncState) {
            // The report parameters go to the channel unchanged; any filtering or range rules they
            // carry are applied by the service.
            return base.Channel.BeginGetDriverReport(credential, reportParams, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.DriverReportResponse IMobileXApi.EndGetDriverReport(System.IAsyncResult result) {
            // Returns a DriverReportResponse.
            return base.Channel.EndGetDriverReport(result);
        }
        
        private System.IAsyncResult OnBeginGetDriverReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // The ReportParams are read from index 1, matching the order used in
            // GetDriverReportAsync.
            MobileXApiModel.Model.ReportParams reportParams = ((MobileXApiModel.Model.ReportParams)(inValues[1]));
            return ((IMobileXApi)(this)).BeginGetDriverReport(credential, reportParams, callback, asyncState);
        }
        
        private object[] OnEndGetDriverReport(System.IAsyncResult result) {
            // A fault raised while ending the report call is captured by ClientBase as the Error
            // of the completion arguments.
            MobileXApiModel.Response.DriverReportResponse retVal = ((IMobileXApi)(this)).EndGetDriverReport(result);
            return new object[] {
                    retVal};
        }

        private void OnGetDriverReportCompleted(object state) {
            // GetDriverReportCompleted carries the report or the error to its subscribers on the
            // posting context.
            if ((this.GetDriverReportCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDriverReportCompleted(this, new GetDriverReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDriverReportAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ReportParams reportParams) {
            // Convenience overload that supplies a null userState.
            this.GetDriverReportAsync(credential, reportParams, null);
        }
        
        /// <remarks/>
        public void GetDriverReportAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.ReportParams reportParams, object userState) {
            // Lazy creation of the report delegates on first use.
            if ((this.onBeginGetDriverReportDelegate == null)) {
                this.onBeginGetDriverReportDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetDriverReport);
            }
            if ((this.onEndGetDriverReportDelegate == null)) {
                this.onEndGetDriverReportDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetDriverReport);
            }
            if ((this.onGetDriverReportCompletedDelegate == null)) {
                this.onGetDriverReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDriverReportCompleted);
            }
            // Starts the report request; the caller learns of the result only through
            // GetDriverReportCompleted.
            base.InvokeAsync(this.onBeginGetDriverReportDelegate, new object[] {
                        credential,
                        reportParams}, this.onEndGetDriverReportDelegate, this.onGetDriverReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Uploads a product image described by a SyncProductImageModel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileXApi.BeginSaveProductImage(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncProductImageModel spim, System.AsyncCallback callback, object asyncState) {
            // Forwards the image model to the channel without inspecting it.
            return base.Channel.BeginSaveProductImage(credential, spim, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse IMobileXApi.EndSaveProductImage(System.IAsyncResult result) {
            // Returns a BaseResponse, so the caller learns only the save status and no image data.
            return base.Channel.EndSaveProductImage(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate, reading the credential from index 0 and the image model
        /// from index 1 of the array given to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveProductImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.SyncProductImageModel spim = ((MobileXApiModel.Model.SyncProductImageModel)(inValues[1]));
            // Goes through the explicit interface member, as the other OnBegin adapters do.
            return ((IMobileXApi)(this)).BeginSaveProductImage(credential, spim, callback, asyncState);
        }
        
        private object[] OnEndSaveProductImage(System.IAsyncResult result) {
            // Wraps the status response in a one-element array that ClientBase uses as the Results
            // of the completion arguments.
            MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSaveProductImage(result);
            return new object[] {
                    retVal};
        }
        #endregion
    }
}
