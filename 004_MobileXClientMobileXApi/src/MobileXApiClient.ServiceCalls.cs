namespace MobileXClient.MobileXApi {
    /// <remarks/>
    public partial class MobileXApiClient : System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>, MobileXClient.MobileXApi.IMobileXApi {
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse> MobileXClient.MobileXApi.IMobileXApi.EndGetAvailableRouteCashBags(System.IAsyncResult result) {
            // The result must come from BeginGetAvailableRouteCashBags on this same client; it
            // goes straight to the channel.
            return base.Channel.EndGetAvailableRouteCashBags(result);
        }
        
        /// <summary>
        /// Unpacks the array built in GetAvailableRouteCashBagsAsync by position. Index 0 must be
        /// the credential and index 1 the route id. If either array changes order without the
        /// other, the casts below throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetAvailableRouteCashBags(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // This unboxing cast succeeds only for a boxed Int32, so the packed value must be an
            // int, not a long or a short.
            int routeId = ((int)(inValues[1]));
            // BeginGetAvailableRouteCashBags is implemented explicitly on IMobileXApi, so it can
            // only be reached through this interface cast.
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetAvailableRouteCashBags(credential, routeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array. ClientBase.InvokeAsync hands this
        /// array to the completion callback as Results, and the event args receive it unchanged.
        /// </summary>
        private object[] OnEndGetAvailableRouteCashBags(System.IAsyncResult result) {
            // The IAsyncResult must be the one returned by the matching Begin call. A fault raised
            // here reaches the completion callback as Error, not the caller of the Async method.
            MobileXApiModel.Response.Response<MobileXApiModel.Response.AvailableRouteCashBagsResponse> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetAvailableRouteCashBags(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that ClientBase posts when the operation ends. Handlers
        /// therefore run on the synchronization context captured when the Async method was called,
        /// if there was one.
        /// </summary>
        private void OnGetAvailableRouteCashBagsCompleted(object state) {
            // With no subscriber, the result and any error are dropped. The outcome of the call is
            // visible only through this event.
            if ((this.GetAvailableRouteCashBagsCompleted != null)) {
                // state comes from ClientBase.InvokeAsync as its InvokeAsyncCompletedEventArgs. No
                // other caller passes anything here.
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass through unchanged, so handlers should check
                // Error before reading the result.
                this.GetAvailableRouteCashBagsCompleted(this, new GetAvailableRouteCashBagsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAvailableRouteCashBagsAsync(MobileXApiModel.Model.Credential credential, int routeId) {
            // Passes a null user state. Handlers then cannot tell overlapping calls apart by
            // UserState.
            this.GetAvailableRouteCashBagsAsync(credential, routeId, null);
        }
        
        /// <remarks/>
        public void GetAvailableRouteCashBagsAsync(MobileXApiModel.Model.Credential credential, int routeId, object userState) {
            // The three delegates are created on first use and cached per client instance, so
            // later calls reuse them.
            if ((this.onBeginGetAvailableRouteCashBagsDelegate == null)) {
                this.onBeginGetAvailableRouteCashBagsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginGetAvailableRouteCashBags);
            }
            if ((this.onEndGetAvailableRouteCashBagsDelegate == null)) {
                this.onEndGetAvailableRouteCashBagsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndGetAvailableRouteCashBags);
            }
            if ((this.onGetAvailableRouteCashBagsCompletedDelegate == null)) {
                this.onGetAvailableRouteCashBagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableRouteCashBagsCompleted);
            }
            // The array order is the contract with OnBeginGetAvailableRouteCashBags: credential at
            // 0, route id (boxed) at 1. The method returns at once, and the outcome arrives only
            // through GetAvailableRouteCashBagsCompleted.
            base.InvokeAsync(this.onBeginGetAvailableRouteCashBagsDelegate, new object[] {
                        credential,
                        routeId}, this.onEndGetAvailableRouteCashBagsDelegate, this.onGetAvailableRouteCashBagsCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetServiceCalls(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
            // Explicit interface member that OnBeginGetServiceCalls reaches through its cast. It
            // only forwards to the channel.
            return base.Channel.BeginGetServiceCalls(credential, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls> MobileXClient.MobileXApi.IMobileXApi.EndGetServiceCalls(System.IAsyncResult result) {
            // Must receive the IAsyncResult from BeginGetServiceCalls on this client.
            return base.Channel.EndGetServiceCalls(result);
        }
        
        /// <summary>
        /// Single-argument unpack: index 0 must hold the credential packed by GetServiceCallsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetServiceCalls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetServiceCalls(credential, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCalls(System.IAsyncResult result) {
            // A failure rethrown here is delivered as Error on GetServiceCallsCompleted.
            MobileXApiModel.Response.Response<MobileXApiModel.Model.ServiceCalls> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetServiceCalls(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by ClientBase when the call ends. With no subscriber the result is discarded.
        /// </summary>
        private void OnGetServiceCallsCompleted(object state) {
            if ((this.GetServiceCallsCompleted != null)) {
                // The cast relies on ClientBase passing its InvokeAsyncCompletedEventArgs as
                // state.
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCallsCompleted(this, new GetServiceCallsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetServiceCallsAsync(MobileXApiModel.Model.Credential credential) {
            // Null user state: concurrent calls cannot be told apart in the handler.
            this.GetServiceCallsAsync(credential, null);
        }
        
        /// <remarks/>
        public void GetServiceCallsAsync(MobileXApiModel.Model.Credential credential, object userState) {
            // Delegates are built once per client and reused on every later call.
            if ((this.onBeginGetServiceCallsDelegate == null)) {
                this.onBeginGetServiceCallsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginGetServiceCalls);
            }
            if ((this.onEndGetServiceCallsDelegate == null)) {
                this.onEndGetServiceCallsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndGetServiceCalls);
            }
            if ((this.onGetServiceCallsCompletedDelegate == null)) {
                this.onGetServiceCallsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCallsCompleted);
            }
            // The credential is the only element, at index 0, as OnBeginGetServiceCalls expects.
            // Completion is reported only through GetServiceCallsCompleted.
            base.InvokeAsync(this.onBeginGetServiceCallsDelegate, new object[] {
                        credential}, this.onEndGetServiceCallsDelegate, this.onGetServiceCallsCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetNewServiceCallDetails(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
            // Explicit interface member; callers inside this class reach it through an IMobileXApi
            // cast.
            return base.Channel.BeginGetNewServiceCallDetails(credential, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails> MobileXClient.MobileXApi.IMobileXApi.EndGetNewServiceCallDetails(System.IAsyncResult result) {
            // The IAsyncResult must come from BeginGetNewServiceCallDetails on this client.
            return base.Channel.EndGetNewServiceCallDetails(result);
        }
        
        /// <summary>
        /// Index 0 must hold the credential packed by GetNewServiceCallDetailsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetNewServiceCallDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetNewServiceCallDetails(credential, callback, asyncState);
        }
        
        private object[] OnEndGetNewServiceCallDetails(System.IAsyncResult result) {
            // Exceptions raised while ending the call surface as Error on
            // GetNewServiceCallDetailsCompleted.
            MobileXApiModel.Response.Response<MobileXApiModel.Model.NewServiceCallDetails> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetNewServiceCallDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber the returned details and any error are dropped.
        /// </summary>
        private void OnGetNewServiceCallDetailsCompleted(object state) {
            if ((this.GetNewServiceCallDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNewServiceCallDetailsCompleted(this, new GetNewServiceCallDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetNewServiceCallDetailsAsync(MobileXApiModel.Model.Credential credential) {
            // Forwards with a null user state.
            this.GetNewServiceCallDetailsAsync(credential, null);
        }
        
        /// <remarks/>
        public void GetNewServiceCallDetailsAsync(MobileXApiModel.Model.Credential credential, object userState) {
            // Cached delegates: each is created the first time any caller starts this operation on
            // this client.
            if ((this.onBeginGetNewServiceCallDetailsDelegate == null)) {
                this.onBeginGetNewServiceCallDetailsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginGetNewServiceCallDetails);
            }
            if ((this.onEndGetNewServiceCallDetailsDelegate == null)) {
                this.onEndGetNewServiceCallDetailsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndGetNewServiceCallDetails);
            }
            if ((this.onGetNewServiceCallDetailsCompletedDelegate == null)) {
                this.onGetNewServiceCallDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewServiceCallDetailsCompleted);
            }
            // A one-element array matching the unpack in OnBeginGetNewServiceCallDetails. The call
            // returns before the service replies.
            base.InvokeAsync(this.onBeginGetNewServiceCallDetailsDelegate, new object[] {
                        credential}, this.onEndGetNewServiceCallDetailsDelegate, this.onGetNewServiceCallDetailsCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetServiceCallComplaints(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel; reached through the interface cast in
            // OnBeginGetServiceCallComplaints.
            return base.Channel.BeginGetServiceCallComplaints(credential, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>> MobileXClient.MobileXApi.IMobileXApi.EndGetServiceCallComplaints(System.IAsyncResult result) {
            // The IAsyncResult must be the one returned by BeginGetServiceCallComplaints.
            return base.Channel.EndGetServiceCallComplaints(result);
        }
        
        /// <summary>
        /// Index 0 must be the credential; the array comes from GetServiceCallComplaintsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetServiceCallComplaints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetServiceCallComplaints(credential, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCallComplaints(System.IAsyncResult result) {
            // The result is packed as the sole element of Results for the completion event.
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallComplaint>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetServiceCallComplaints(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is raised on the captured synchronization context. If nobody subscribed, the
        /// complaint list is discarded.
        /// </summary>
        private void OnGetServiceCallComplaintsCompleted(object state) {
            if ((this.GetServiceCallComplaintsCompleted != null)) {
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCallComplaintsCompleted(this, new GetServiceCallComplaintsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetServiceCallComplaintsAsync(MobileXApiModel.Model.Credential credential) {
            // Forwards with a null user state.
            this.GetServiceCallComplaintsAsync(credential, null);
        }
        
        /// <remarks/>
        public void GetServiceCallComplaintsAsync(MobileXApiModel.Model.Credential credential, object userState) {
            // Delegates are created lazily and kept for the client's lifetime.
            if ((this.onBeginGetServiceCallComplaintsDelegate == null)) {
                this.onBeginGetServiceCallComplaintsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginGetServiceCallComplaints);
            }
            if ((this.onEndGetServiceCallComplaintsDelegate == null)) {
                this.onEndGetServiceCallComplaintsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndGetServiceCallComplaints);
            }
            if ((this.onGetServiceCallComplaintsCompletedDelegate == null)) {
                this.onGetServiceCallComplaintsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCallComplaintsCompleted);
            }
            // The credential alone at index 0, matching OnBeginGetServiceCallComplaints.
            base.InvokeAsync(this.onBeginGetServiceCallComplaintsDelegate, new object[] {
                        credential}, this.onEndGetServiceCallComplaintsDelegate, this.onGetServiceCallComplaintsCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetServiceCallCauses(MobileXApiModel.Model.Credential credential, int complaintId, System.AsyncCallback callback, object asyncState) {
            // complaintId travels unchanged to the channel; this member is reached through the
            // interface cast.
            return base.Channel.BeginGetServiceCallCauses(credential, complaintId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>> MobileXClient.MobileXApi.IMobileXApi.EndGetServiceCallCauses(System.IAsyncResult result) {
            // The IAsyncResult must come from BeginGetServiceCallCauses on this client.
            return base.Channel.EndGetServiceCallCauses(result);
        }
        
        /// <summary>
        /// Position matters: credential at 0 and complaint id at 1, as packed by
        /// GetServiceCallCausesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetServiceCallCauses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // The unboxing cast requires a boxed Int32 at index 1.
            int complaintId = ((int)(inValues[1]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetServiceCallCauses(credential, complaintId, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCallCauses(System.IAsyncResult result) {
            // Faults raised when ending the call reach the handler as Error, not as a thrown
            // exception.
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCause>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetServiceCallCauses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to GetServiceCallCausesCompleted, the returned causes and any error
        /// are lost.
        /// </summary>
        private void OnGetServiceCallCausesCompleted(object state) {
            if ((this.GetServiceCallCausesCompleted != null)) {
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCallCausesCompleted(this, new GetServiceCallCausesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetServiceCallCausesAsync(MobileXApiModel.Model.Credential credential, int complaintId) {
            // Forwards with a null user state.
            this.GetServiceCallCausesAsync(credential, complaintId, null);
        }
        
        /// <remarks/>
        public void GetServiceCallCausesAsync(MobileXApiModel.Model.Credential credential, int complaintId, object userState) {
            // The three delegates are cached per client after the first call.
            if ((this.onBeginGetServiceCallCausesDelegate == null)) {
                this.onBeginGetServiceCallCausesDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginGetServiceCallCauses);
            }
            if ((this.onEndGetServiceCallCausesDelegate == null)) {
                this.onEndGetServiceCallCausesDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndGetServiceCallCauses);
            }
            if ((this.onGetServiceCallCausesCompletedDelegate == null)) {
                this.onGetServiceCallCausesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCallCausesCompleted);
            }
            // Order must stay credential, then complaint id, to match OnBeginGetServiceCallCauses.
            base.InvokeAsync(this.onBeginGetServiceCallCausesDelegate, new object[] {
                        credential,
                        complaintId}, this.onEndGetServiceCallCausesDelegate, this.onGetServiceCallCausesCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetServiceCallCorrections(MobileXApiModel.Model.Credential credential, int causeId, System.AsyncCallback callback, object asyncState) {
            // causeId is forwarded unchanged; this member is reached through the interface cast.
            return base.Channel.BeginGetServiceCallCorrections(credential, causeId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>> MobileXClient.MobileXApi.IMobileXApi.EndGetServiceCallCorrections(System.IAsyncResult result) {
            // The IAsyncResult must come from BeginGetServiceCallCorrections.
            return base.Channel.EndGetServiceCallCorrections(result);
        }
        
        /// <summary>
        /// Credential at index 0 and cause id at index 1, as packed by
        /// GetServiceCallCorrectionsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetServiceCallCorrections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // Requires a boxed Int32; any other numeric type throws here.
            int causeId = ((int)(inValues[1]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetServiceCallCorrections(credential, causeId, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCallCorrections(System.IAsyncResult result) {
            // Wrapped as the only element of Results for the completion event args.
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.Technician.TechnicianServiceCallCorrection>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetServiceCallCorrections(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler the corrections and any error are dropped.
        /// </summary>
        private void OnGetServiceCallCorrectionsCompleted(object state) {
            if ((this.GetServiceCallCorrectionsCompleted != null)) {
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCallCorrectionsCompleted(this, new GetServiceCallCorrectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetServiceCallCorrectionsAsync(MobileXApiModel.Model.Credential credential, int causeId) {
            // Forwards with a null user state.
            this.GetServiceCallCorrectionsAsync(credential, causeId, null);
        }
        
        /// <remarks/>
        public void GetServiceCallCorrectionsAsync(MobileXApiModel.Model.Credential credential, int causeId, object userState) {
            // Delegates are created on first use and reused afterwards.
            if ((this.onBeginGetServiceCallCorrectionsDelegate == null)) {
                this.onBeginGetServiceCallCorrectionsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginGetServiceCallCorrections);
            }
            if ((this.onEndGetServiceCallCorrectionsDelegate == null)) {
                this.onEndGetServiceCallCorrectionsDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndGetServiceCallCorrections);
            }
            if ((this.onGetServiceCallCorrectionsCompletedDelegate == null)) {
                this.onGetServiceCallCorrectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCallCorrectionsCompleted);
            }
            // Order must stay credential, then cause id, to match
            // OnBeginGetServiceCallCorrections.
            base.InvokeAsync(this.onBeginGetServiceCallCorrectionsDelegate, new object[] {
                        credential,
                        causeId}, this.onEndGetServiceCallCorrectionsDelegate, this.onGetServiceCallCorrectionsCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginGetServiceCallTechnicians(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel; reached from OnBeginGetServiceCallTechnicians through the
            // interface cast.
            return base.Channel.BeginGetServiceCallTechnicians(credential, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>> MobileXClient.MobileXApi.IMobileXApi.EndGetServiceCallTechnicians(System.IAsyncResult result) {
            // The IAsyncResult must be the one returned by BeginGetServiceCallTechnicians.
            return base.Channel.EndGetServiceCallTechnicians(result);
        }
        
        /// <summary>
        /// Index 0 must be the credential from GetServiceCallTechniciansAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetServiceCallTechnicians(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginGetServiceCallTechnicians(credential, callback, asyncState);
        }
        
        private object[] OnEndGetServiceCallTechnicians(System.IAsyncResult result) {
            // A failure here becomes Error on GetServiceCallTechniciansCompleted.
            MobileXApiModel.Response.Response<System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.ServiceCallTechnician>> retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndGetServiceCallTechnicians(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The technician list reaches callers only through this event. With no subscriber it is
        /// discarded.
        /// </summary>
        private void OnGetServiceCallTechniciansCompleted(object state) {
            if ((this.GetServiceCallTechniciansCompleted != null)) {
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceCallTechniciansCompleted(this, new GetServiceCallTechniciansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetServiceCallTechniciansAsync(MobileXApiModel.Model.Credential credential) {
            // Forwards with a null user state.
            this.GetServiceCallTechniciansAsync(credential, null);
        }
        
        /// <remarks/>
        public void GetServiceCallTechniciansAsync(MobileXApiModel.Model.Credential credential, object userState) {
            // Lazily created delegates, cached per client.
            if ((this.onBeginGetServiceCallTechniciansDelegate == null)) {
                this.onBeginGetServiceCallTechniciansDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginGetServiceCallTechnicians);
            }
            if ((this.onEndGetServiceCallTechniciansDelegate == null)) {
                this.onEndGetServiceCallTechniciansDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndGetServiceCallTechnicians);
            }
            if ((this.onGetServiceCallTechniciansCompletedDelegate == null)) {
                this.onGetServiceCallTechniciansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceCallTechniciansCompleted);
            }
            // A single credential element, matching the unpack in
            // OnBeginGetServiceCallTechnicians.
            base.InvokeAsync(this.onBeginGetServiceCallTechniciansDelegate, new object[] {
                        credential}, this.onEndGetServiceCallTechniciansDelegate, this.onGetServiceCallTechniciansCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginSaveServiceCallComplaint(MobileXApiModel.Model.Credential credential, string complaint, System.AsyncCallback callback, object asyncState) {
            // The complaint text goes to the channel as given; no check is made here for null or
            // empty text.
            return base.Channel.BeginSaveServiceCallComplaint(credential, complaint, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.IntegerResponse MobileXClient.MobileXApi.IMobileXApi.EndSaveServiceCallComplaint(System.IAsyncResult result) {
            // Save operations answer with an IntegerResponse rather than the generic Response
            // wrapper.
            return base.Channel.EndSaveServiceCallComplaint(result);
        }
        
        /// <summary>
        /// Credential at 0 and complaint text at 1. A null string passes the cast and is forwarded
        /// as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveServiceCallComplaint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            string complaint = ((string)(inValues[1]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginSaveServiceCallComplaint(credential, complaint, callback, asyncState);
        }
        
        private object[] OnEndSaveServiceCallComplaint(System.IAsyncResult result) {
            // The IntegerResponse becomes the only element of Results.
            MobileXApiModel.Response.IntegerResponse retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndSaveServiceCallComplaint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber the outcome of the save, including any error, is never observed.
        /// </summary>
        private void OnSaveServiceCallComplaintCompleted(object state) {
            if ((this.SaveServiceCallComplaintCompleted != null)) {
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveServiceCallComplaintCompleted(this, new SaveServiceCallComplaintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveServiceCallComplaintAsync(MobileXApiModel.Model.Credential credential, string complaint) {
            // Forwards with a null user state.
            this.SaveServiceCallComplaintAsync(credential, complaint, null);
        }
        
        /// <remarks/>
        public void SaveServiceCallComplaintAsync(MobileXApiModel.Model.Credential credential, string complaint, object userState) {
            // Delegates are created on the first save and reused for later ones.
            if ((this.onBeginSaveServiceCallComplaintDelegate == null)) {
                this.onBeginSaveServiceCallComplaintDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveServiceCallComplaint);
            }
            if ((this.onEndSaveServiceCallComplaintDelegate == null)) {
                this.onEndSaveServiceCallComplaintDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndSaveServiceCallComplaint);
            }
            if ((this.onSaveServiceCallComplaintCompletedDelegate == null)) {
                this.onSaveServiceCallComplaintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveServiceCallComplaintCompleted);
            }
            // Order must stay credential, then complaint, to match
            // OnBeginSaveServiceCallComplaint.
            base.InvokeAsync(this.onBeginSaveServiceCallComplaintDelegate, new object[] {
                        credential,
                        complaint}, this.onEndSaveServiceCallComplaintDelegate, this.onSaveServiceCallComplaintCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginSaveServiceCallCause(MobileXApiModel.Model.Credential credential, int complaintId, string cause, System.AsyncCallback callback, object asyncState) {
            // complaintId and cause are forwarded unchanged; this member is reached through the
            // interface cast.
            return base.Channel.BeginSaveServiceCallCause(credential, complaintId, cause, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.IntegerResponse MobileXClient.MobileXApi.IMobileXApi.EndSaveServiceCallCause(System.IAsyncResult result) {
            // The IAsyncResult must come from BeginSaveServiceCallCause on this client.
            return base.Channel.EndSaveServiceCallCause(result);
        }
        
        /// <summary>
        /// Three positions: credential at 0, complaint id at 1, cause text at 2, as packed by
        /// SaveServiceCallCauseAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveServiceCallCause(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // Unboxing needs a boxed Int32. Swapping indexes 1 and 2 fails on this cast.
            int complaintId = ((int)(inValues[1]));
            string cause = ((string)(inValues[2]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginSaveServiceCallCause(credential, complaintId, cause, callback, asyncState);
        }
        
        private object[] OnEndSaveServiceCallCause(System.IAsyncResult result) {
            // Failures while ending surface as Error on SaveServiceCallCauseCompleted.
            MobileXApiModel.Response.IntegerResponse retVal = ((MobileXClient.MobileXApi.IMobileXApi)(this)).EndSaveServiceCallCause(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If nobody subscribed, the save's IntegerResponse and any error are dropped.
        /// </summary>
        private void OnSaveServiceCallCauseCompleted(object state) {
            if ((this.SaveServiceCallCauseCompleted != null)) {
                System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveServiceCallCauseCompleted(this, new SaveServiceCallCauseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveServiceCallCauseAsync(MobileXApiModel.Model.Credential credential, int complaintId, string cause) {
            // Forwards with a null user state.
            this.SaveServiceCallCauseAsync(credential, complaintId, cause, null);
        }
        
        /// <remarks/>
        public void SaveServiceCallCauseAsync(MobileXApiModel.Model.Credential credential, int complaintId, string cause, object userState) {
            // Delegates are cached per client after first use.
            if ((this.onBeginSaveServiceCallCauseDelegate == null)) {
                this.onBeginSaveServiceCallCauseDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveServiceCallCause);
            }
            if ((this.onEndSaveServiceCallCauseDelegate == null)) {
                this.onEndSaveServiceCallCauseDelegate = new System.ServiceModel.ClientBase<MobileXClient.MobileXApi.IMobileXApi>.EndOperationDelegate(this.OnEndSaveServiceCallCause);
            }
            if ((this.onSaveServiceCallCauseCompletedDelegate == null)) {
                this.onSaveServiceCallCauseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveServiceCallCauseCompleted);
            }
            // The order credential, complaint id, cause must match OnBeginSaveServiceCallCause
            // exactly.
            base.InvokeAsync(this.onBeginSaveServiceCallCauseDelegate, new object[] {
                        credential,
                        complaintId,
                        cause}, this.onEndSaveServiceCallCauseDelegate, this.onSaveServiceCallCauseCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXClient.MobileXApi.IMobileXApi.BeginSaveServiceCallCorrection(MobileXApiModel.Model.Credential credential, int causeId, string correction, System.AsyncCallback callback, object asyncState) {
            // causeId and correction are forwarded unchanged; this member is reached through the
            // interface cast.
            return base.Channel.BeginSaveServiceCallCorrection(credential, causeId, correction, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.IntegerResponse MobileXClient.MobileXApi.IMobileXApi.EndSaveServiceCallCorrection(System.IAsyncResult result) {
            // The IAsyncResult must be the one returned by BeginSaveServiceCallCorrection.
            return base.Channel.EndSaveServiceCallCorrection(result);
        }
        
        /// <summary>
        /// Credential at 0, cause id at 1, correction text at 2; the packing array must keep this
        /// order.
        /// </summary>
        private System.IAsyncResult OnBeginSaveServiceCallCorrection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // Requires a boxed Int32 at index 1.
            int causeId = ((int)(inValues[1]));
            string correction = ((string)(inValues[2]));
            return ((MobileXClient.MobileXApi.IMobileXApi)(this)).BeginSaveServiceCallCorrection(credential, causeId, correction, callback, asyncState);
        }
    }
}
