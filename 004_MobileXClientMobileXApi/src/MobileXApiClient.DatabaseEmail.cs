/*
 * Wraps remote calls as event-based asynchronous calls on a service client. The calls cover
 * product images, database upload and retrieval, account email, email login, market product
 * counts, crash logs, stored-procedure checks, standing order pars and food orders. A public
 * XAsync method packs its arguments into an object array and hands three delegates to
 * ClientBase.InvokeAsync. The base class then calls the OnBegin method, which unpacks the array by
 * position and starts the call through an explicit IMobileXApi Begin member on the channel. When
 * the call ends, the OnEnd method returns the typed response in a one-element array, and the
 * OnCompleted method, posted through the caller's synchronization context, raises the matching
 * Completed event. The delegate fields are created lazily and reused by later calls of the same
 * operation on this client instance.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace MobileXClient.MobileXApi
{
    public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi
    {
        
        /// <summary>
        /// Convenience overload that passes null as userState, so the SaveProductImageCompleted
        /// arguments carry a null UserState and handlers cannot use it to tell overlapping calls
        /// apart.
        /// </summary>
        public void SaveProductImageAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncProductImageModel spim)
        {
            this.SaveProductImageAsync(credential, spim, null);
        }
        
        /// <summary>
        /// Starts the save without blocking the caller and returns before the service answers; the
        /// result arrives only through the SaveProductImageCompleted event.
        /// </summary>
        public void SaveProductImageAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncProductImageModel spim, object userState)
        {
            // Each of the three checks fills its field only while it is null, so the delegates are
            // allocated on the first call and the same instances serve every later call on this
            // client.
            if ((this.onBeginSaveProductImageDelegate == null))
            {
                this.onBeginSaveProductImageDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveProductImage);
            }
            if ((this.onEndSaveProductImageDelegate == null))
            {
                this.onEndSaveProductImageDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveProductImage);
            }
            if ((this.onSaveProductImageCompletedDelegate == null))
            {
                this.onSaveProductImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProductImageCompleted);
            }
            // The array order, credential at index 0 and spim at index 1, is what the begin step
            // must read back. InvokeAsync keeps userState with the pending operation and returns
            // it unchanged in the completion arguments.
            base.InvokeAsync(this.onBeginSaveProductImageDelegate, new object[] {
                        credential,
                        spim}, this.onEndSaveProductImageDelegate, this.onSaveProductImageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Runs after the save finishes, posted to the synchronization context that was current
        /// when InvokeAsync was called. With no handler attached, the outcome is discarded,
        /// including any error.
        /// </summary>
        private void OnSaveProductImageCompleted(object state)
        {
            if ((this.SaveProductImageCompleted != null))
            {
                // The base class passes InvokeAsyncCompletedEventArgs as the state. If the end
                // step threw, Error holds the exception and Results is null, so handlers must
                // check Error before reading the response.
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveProductImageCompleted(this, new SaveProductImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Explicit interface member that the Advanced editor state hides from normal member
        /// listings. Code outside the class reaches it only through an IMobileXApi reference, and
        /// it does nothing beyond starting the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginSendDatabase(MobileXApiModel.Model.Credential credential, byte[] database, bool isRecoveryDatabase, System.AsyncCallback callback, object asyncState)
        {
            // The whole database goes in the request as a single byte array, so its full length
            // counts toward the message size the binding accepts.
            return base.Channel.BeginSendDatabase(credential, database, isRecoveryDatabase, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse MobileXApi.IMobileXApi.EndSendDatabase(System.IAsyncResult result)
        {
            // Needs the IAsyncResult that BeginSendDatabase returned. A service fault or
            // communication failure surfaces here as an exception, not in Begin.
            return base.Channel.EndSendDatabase(result);
        }
        
        /// <summary>
        /// Begin step handed to InvokeAsync. The casts rely on SendDatabaseAsync storing
        /// credential, database and isRecoveryDatabase at indexes 0, 1 and 2; any other order
        /// throws InvalidCastException at run time instead of failing to compile.
        /// </summary>
        private System.IAsyncResult OnBeginSendDatabase(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            byte[] database = ((byte[])(inValues[1]));
            // The bool was boxed when it went into the object array. This cast unboxes it and only
            // succeeds if the slot holds exactly a boxed bool.
            bool isRecoveryDatabase = ((bool)(inValues[2]));
            // Begin is implemented explicitly, so it can only be called after casting this to
            // IMobileXApi; calling it directly on this would not compile.
            return ((MobileXApi.IMobileXApi)(this)).BeginSendDatabase(credential, database, isRecoveryDatabase, callback, asyncState);
        }
        
        /// <summary>
        /// End step that finishes the call and returns the BaseResponse as element 0 of the results
        /// array, which the Completed arguments later expose. InvokeAsync catches an exception
        /// thrown here and reports it through Error instead of letting it propagate.
        /// </summary>
        private object[] OnEndSendDatabase(System.IAsyncResult result)
        {
            MobileXApiModel.Response.BaseResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndSendDatabase(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A handler attached after this callback has run never sees this call's result, so
        /// subscribe before calling SendDatabaseAsync.
        /// </summary>
        private void OnSendDatabaseCompleted(object state)
        {
            if ((this.SendDatabaseCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SendDatabaseCompleted(this, new SendDatabaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short form with a null user state. Two uploads started this way report through the same
        /// event, with nothing in UserState to tell them apart.
        /// </summary>
        public void SendDatabaseAsync(MobileXApiModel.Model.Credential credential, byte[] database, bool isRecoveryDatabase)
        {
            this.SendDatabaseAsync(credential, database, isRecoveryDatabase, null);
        }
        
        /// <summary>
        /// Same lazy delegate set-up as the other XAsync methods, but with three packed arguments,
        /// one of them a value type that gets boxed.
        /// </summary>
        public void SendDatabaseAsync(MobileXApiModel.Model.Credential credential, byte[] database, bool isRecoveryDatabase, object userState)
        {
            if ((this.onBeginSendDatabaseDelegate == null))
            {
                this.onBeginSendDatabaseDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSendDatabase);
            }
            if ((this.onEndSendDatabaseDelegate == null))
            {
                this.onEndSendDatabaseDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSendDatabase);
            }
            if ((this.onSendDatabaseCompletedDelegate == null))
            {
                this.onSendDatabaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendDatabaseCompleted);
            }
            // Index order credential 0, database 1, isRecoveryDatabase 2 is the contract that
            // OnBeginSendDatabase decodes. Changing one side without the other breaks only at run
            // time.
            base.InvokeAsync(this.onBeginSendDatabaseDelegate, new object[] {
                        credential,
                        database,
                        isRecoveryDatabase}, this.onEndSendDatabaseDelegate, this.onSendDatabaseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the account email call on the channel, passing syncAccountEmailModel through
        /// unchanged; nothing here checks either argument for null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginSendAccountEmail(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAccountEmailModel syncAccountEmailModel, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSendAccountEmail(credential, syncAccountEmailModel, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse MobileXApi.IMobileXApi.EndSendAccountEmail(System.IAsyncResult result)
        {
            // Returns the plain BaseResponse the service sent. Failures of the call are thrown
            // from here, not returned in the response.
            return base.Channel.EndSendAccountEmail(result);
        }
        
        /// <summary>
        /// Reads credential from index 0 and syncAccountEmailModel from index 1, matching the array
        /// that SendAccountEmailAsync builds. Both are reference casts, so a null slot passes
        /// through without error.
        /// </summary>
        private System.IAsyncResult OnBeginSendAccountEmail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            MobileXApiModel.Model.SyncAccountEmailModel syncAccountEmailModel = ((MobileXApiModel.Model.SyncAccountEmailModel)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginSendAccountEmail(credential, syncAccountEmailModel, callback, asyncState);
        }
        
        private object[] OnEndSendAccountEmail(System.IAsyncResult result)
        {
            // The single response is wrapped in an array because EndOperationDelegate must return
            // object[], whatever the operation returns.
            MobileXApiModel.Response.BaseResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndSendAccountEmail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context. It bridges the base class's untyped
        /// completion state to the typed SendAccountEmailCompletedEventArgs.
        /// </summary>
        private void OnSendAccountEmailCompleted(object state)
        {
            if ((this.SendAccountEmailCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SendAccountEmailCompleted(this, new SendAccountEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state that forwards null, so it behaves like the full overload in
        /// every other respect.
        /// </summary>
        public void SendAccountEmailAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAccountEmailModel syncAccountEmailModel)
        {
            this.SendAccountEmailAsync(credential, syncAccountEmailModel, null);
        }
        
        /// <summary>
        /// The delegates are created only on the first call; a second call reuses the same OnBegin,
        /// OnEnd and OnCompleted bindings.
        /// </summary>
        public void SendAccountEmailAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncAccountEmailModel syncAccountEmailModel, object userState)
        {
            if ((this.onBeginSendAccountEmailDelegate == null))
            {
                this.onBeginSendAccountEmailDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSendAccountEmail);
            }
            if ((this.onEndSendAccountEmailDelegate == null))
            {
                this.onEndSendAccountEmailDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSendAccountEmail);
            }
            if ((this.onSendAccountEmailCompletedDelegate == null))
            {
                this.onSendAccountEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendAccountEmailCompleted);
            }
            // Element order credential then syncAccountEmailModel must stay aligned with
            // OnBeginSendAccountEmail.
            base.InvokeAsync(this.onBeginSendAccountEmailDelegate, new object[] {
                        credential,
                        syncAccountEmailModel}, this.onEndSendAccountEmailDelegate, this.onSendAccountEmailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Email login check that sends only the credential. The result comes back as an
        /// IntegerResponse, not a BaseResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginUseEmailLogin(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUseEmailLogin(credential, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.IntegerResponse MobileXApi.IMobileXApi.EndUseEmailLogin(System.IAsyncResult result)
        {
            // Completes the login check and returns the IntegerResponse; any fault from the call
            // is thrown here.
            return base.Channel.EndUseEmailLogin(result);
        }
        
        private System.IAsyncResult OnBeginUseEmailLogin(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The array built by UseEmailLoginAsync has exactly one element, so index 0 is the
            // only valid slot.
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            return ((MobileXApi.IMobileXApi)(this)).BeginUseEmailLogin(credential, callback, asyncState);
        }
        
        private object[] OnEndUseEmailLogin(System.IAsyncResult result)
        {
            // The IntegerResponse becomes element 0 of the results array, which
            // UseEmailLoginCompletedEventArgs receives as Results.
            MobileXApiModel.Response.IntegerResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndUseEmailLogin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted to the caller's synchronization context after the login check completes. Without
        /// a handler the integer result is lost.
        /// </summary>
        private void OnUseEmailLoginCompleted(object state)
        {
            if ((this.UseEmailLoginCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.UseEmailLoginCompleted(this, new UseEmailLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards null as the user state to the two-argument overload.
        /// </summary>
        public void UseEmailLoginAsync(MobileXApiModel.Model.Credential credential)
        {
            this.UseEmailLoginAsync(credential, null);
        }
        
        /// <summary>
        /// Lazily binds the three delegates for this operation, then queues the call through
        /// InvokeAsync and returns at once.
        /// </summary>
        public void UseEmailLoginAsync(MobileXApiModel.Model.Credential credential, object userState)
        {
            if ((this.onBeginUseEmailLoginDelegate == null))
            {
                this.onBeginUseEmailLoginDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginUseEmailLogin);
            }
            if ((this.onEndUseEmailLoginDelegate == null))
            {
                this.onEndUseEmailLoginDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndUseEmailLogin);
            }
            if ((this.onUseEmailLoginCompletedDelegate == null))
            {
                this.onUseEmailLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUseEmailLoginCompleted);
            }
            // A one-element argument array: inValues[0] is the credential and nothing else is
            // sent.
            base.InvokeAsync(this.onBeginUseEmailLoginDelegate, new object[] {
                        credential}, this.onEndUseEmailLoginDelegate, this.onUseEmailLoginCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole ObservableCollection of market product counts in one call. An empty or
        /// null collection is passed through, since nothing here inspects it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginSaveMarketProductCount(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.MarketProductCountModel> marketProductCounts, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveMarketProductCount(credential, marketProductCounts, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse MobileXApi.IMobileXApi.EndSaveMarketProductCount(System.IAsyncResult result)
        {
            // Returns the service's BaseResponse for the batch; communication failures are thrown
            // from here.
            return base.Channel.EndSaveMarketProductCount(result);
        }
        
        private System.IAsyncResult OnBeginSaveMarketProductCount(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // The cast requires the slot to hold an ObservableCollection of
            // MarketProductCountModel. A List or array of the same items would fail here with
            // InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.MarketProductCountModel> marketProductCounts = ((System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.MarketProductCountModel>)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginSaveMarketProductCount(credential, marketProductCounts, callback, asyncState);
        }
        
        private object[] OnEndSaveMarketProductCount(System.IAsyncResult result)
        {
            // Wraps the BaseResponse in the one-element array that InvokeAsync hands to the
            // completion arguments.
            MobileXApiModel.Response.BaseResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndSaveMarketProductCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveMarketProductCountCompleted on the captured context; handlers must read Error
        /// first, since Results is null when the call failed.
        /// </summary>
        private void OnSaveMarketProductCountCompleted(object state)
        {
            if ((this.SaveMarketProductCountCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMarketProductCountCompleted(this, new SaveMarketProductCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state variant that forwards to the three-argument overload.
        /// </summary>
        public void SaveMarketProductCountAsync(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.MarketProductCountModel> marketProductCounts)
        {
            this.SaveMarketProductCountAsync(credential, marketProductCounts, null);
        }
        
        /// <summary>
        /// Each delegate field is tested and filled independently, so one already set does not stop
        /// the others from being created.
        /// </summary>
        public void SaveMarketProductCountAsync(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.MarketProductCountModel> marketProductCounts, object userState)
        {
            if ((this.onBeginSaveMarketProductCountDelegate == null))
            {
                this.onBeginSaveMarketProductCountDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveMarketProductCount);
            }
            if ((this.onEndSaveMarketProductCountDelegate == null))
            {
                this.onEndSaveMarketProductCountDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveMarketProductCount);
            }
            if ((this.onSaveMarketProductCountCompletedDelegate == null))
            {
                this.onSaveMarketProductCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMarketProductCountCompleted);
            }
            // Index 0 holds the credential and index 1 the collection reference, which
            // OnBeginSaveMarketProductCount reads back in that order.
            base.InvokeAsync(this.onBeginSaveMarketProductCountDelegate, new object[] {
                        credential,
                        marketProductCounts}, this.onEndSaveMarketProductCountDelegate, this.onSaveMarketProductCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Uploads crash log text as a single string on the channel, with no length check or
        /// transformation here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginSaveCrashLog(MobileXApiModel.Model.Credential credential, string crashLog, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveCrashLog(credential, crashLog, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse MobileXApi.IMobileXApi.EndSaveCrashLog(System.IAsyncResult result)
        {
            // Completes the crash log upload and returns the BaseResponse.
            return base.Channel.EndSaveCrashLog(result);
        }
        
        private System.IAsyncResult OnBeginSaveCrashLog(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // Casting null to string succeeds, so a null crashLog reaches the channel call
            // unchanged.
            string crashLog = ((string)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginSaveCrashLog(credential, crashLog, callback, asyncState);
        }
        
        private object[] OnEndSaveCrashLog(System.IAsyncResult result)
        {
            // The base class reads this array only as Results for SaveCrashLogCompletedEventArgs;
            // the element count must stay one.
            MobileXApiModel.Response.BaseResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndSaveCrashLog(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised back on the synchronization context captured when SaveCrashLogAsync queued the
        /// call.
        /// </summary>
        private void OnSaveCrashLogCompleted(object state)
        {
            if ((this.SaveCrashLogCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCrashLogCompleted(this, new SaveCrashLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCrashLogAsync(MobileXApiModel.Model.Credential credential, string crashLog)
        {
            this.SaveCrashLogAsync(credential, crashLog, null);
        }
        
        /// <summary>
        /// Binds the crash log delegates once, then passes credential and crashLog, in that order,
        /// to InvokeAsync.
        /// </summary>
        public void SaveCrashLogAsync(MobileXApiModel.Model.Credential credential, string crashLog, object userState)
        {
            if ((this.onBeginSaveCrashLogDelegate == null))
            {
                this.onBeginSaveCrashLogDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveCrashLog);
            }
            if ((this.onEndSaveCrashLogDelegate == null))
            {
                this.onEndSaveCrashLogDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveCrashLog);
            }
            if ((this.onSaveCrashLogCompletedDelegate == null))
            {
                this.onSaveCrashLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCrashLogCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCrashLogDelegate, new object[] {
                        credential,
                        crashLog}, this.onEndSaveCrashLogDelegate, this.onSaveCrashLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the service whether a stored procedure named procName exists. The answer comes back
        /// as a BooleanResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginSqlProcExists(MobileXApiModel.Model.Credential credential, string procName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSqlProcExists(credential, procName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BooleanResponse MobileXApi.IMobileXApi.EndSqlProcExists(System.IAsyncResult result)
        {
            // Returns the BooleanResponse; a failed call throws here rather than yielding a false
            // answer.
            return base.Channel.EndSqlProcExists(result);
        }
        
        private System.IAsyncResult OnBeginSqlProcExists(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // A null or empty procName passes this cast and goes to the service as is.
            string procName = ((string)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginSqlProcExists(credential, procName, callback, asyncState);
        }
        
        private object[] OnEndSqlProcExists(System.IAsyncResult result)
        {
            // The BooleanResponse is stored as element 0 and reaches handlers through
            // SqlProcExistsCompletedEventArgs.
            MobileXApiModel.Response.BooleanResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndSqlProcExists(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the existence answer is dropped.
        /// </summary>
        private void OnSqlProcExistsCompleted(object state)
        {
            if ((this.SqlProcExistsCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SqlProcExistsCompleted(this, new SqlProcExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SqlProcExistsAsync(MobileXApiModel.Model.Credential credential, string procName)
        {
            this.SqlProcExistsAsync(credential, procName, null);
        }
        
        /// <summary>
        /// Packs credential and procName into a two-element array after binding the delegates on
        /// first use.
        /// </summary>
        public void SqlProcExistsAsync(MobileXApiModel.Model.Credential credential, string procName, object userState)
        {
            if ((this.onBeginSqlProcExistsDelegate == null))
            {
                this.onBeginSqlProcExistsDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSqlProcExists);
            }
            if ((this.onEndSqlProcExistsDelegate == null))
            {
                this.onEndSqlProcExistsDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSqlProcExists);
            }
            if ((this.onSqlProcExistsCompletedDelegate == null))
            {
                this.onSqlProcExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSqlProcExistsCompleted);
            }
            base.InvokeAsync(this.onBeginSqlProcExistsDelegate, new object[] {
                        credential,
                        procName}, this.onEndSqlProcExistsDelegate, this.onSqlProcExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a collection of standing order par records in one request and returns a
        /// BaseResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginSaveStandingOrderPar(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAccountStandardOrderPar> asops, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveStandingOrderPar(credential, asops, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.BaseResponse MobileXApi.IMobileXApi.EndSaveStandingOrderPar(System.IAsyncResult result)
        {
            return base.Channel.EndSaveStandingOrderPar(result);
        }
        
        private System.IAsyncResult OnBeginSaveStandingOrderPar(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // The slot must hold an ObservableCollection of SyncAccountStandardOrderPar, as placed
            // there by SaveStandingOrderParAsync.
            System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAccountStandardOrderPar> asops = ((System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAccountStandardOrderPar>)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginSaveStandingOrderPar(credential, asops, callback, asyncState);
        }
        
        private object[] OnEndSaveStandingOrderPar(System.IAsyncResult result)
        {
            // Completes the standing order par save; exceptions raised here reach handlers through
            // Error.
            MobileXApiModel.Response.BaseResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndSaveStandingOrderPar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context with the typed SaveStandingOrderParCompletedEventArgs
        /// built from the raw completion state.
        /// </summary>
        private void OnSaveStandingOrderParCompleted(object state)
        {
            if ((this.SaveStandingOrderParCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStandingOrderParCompleted(this, new SaveStandingOrderParCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveStandingOrderParAsync(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAccountStandardOrderPar> asops)
        {
            this.SaveStandingOrderParAsync(credential, asops, null);
        }
        
        /// <summary>
        /// Same lazy binding as the other operations; asops is stored at index 1, after the
        /// credential.
        /// </summary>
        public void SaveStandingOrderParAsync(MobileXApiModel.Model.Credential credential, System.Collections.ObjectModel.ObservableCollection<MobileXApiModel.Model.SyncAccountStandardOrderPar> asops, object userState)
        {
            if ((this.onBeginSaveStandingOrderParDelegate == null))
            {
                this.onBeginSaveStandingOrderParDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveStandingOrderPar);
            }
            if ((this.onEndSaveStandingOrderParDelegate == null))
            {
                this.onEndSaveStandingOrderParDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveStandingOrderPar);
            }
            if ((this.onSaveStandingOrderParCompletedDelegate == null))
            {
                this.onSaveStandingOrderParCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStandingOrderParCompleted);
            }
            base.InvokeAsync(this.onBeginSaveStandingOrderParDelegate, new object[] {
                        credential,
                        asops}, this.onEndSaveStandingOrderParDelegate, this.onSaveStandingOrderParCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests a database by filename. The response type is LoginResponse, not a byte array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginRetrieveDatabase(MobileXApiModel.Model.Credential credential, string filename, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRetrieveDatabase(credential, filename, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.LoginResponse MobileXApi.IMobileXApi.EndRetrieveDatabase(System.IAsyncResult result)
        {
            // Completes the retrieval and returns the LoginResponse; handlers of
            // RetrieveDatabaseCompleted receive this object, not raw file bytes.
            return base.Channel.EndRetrieveDatabase(result);
        }
        
        private System.IAsyncResult OnBeginRetrieveDatabase(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // A null filename is passed through unchanged, since casting null to string succeeds.
            string filename = ((string)(inValues[1]));
            return ((MobileXApi.IMobileXApi)(this)).BeginRetrieveDatabase(credential, filename, callback, asyncState);
        }
        
        private object[] OnEndRetrieveDatabase(System.IAsyncResult result)
        {
            MobileXApiModel.Response.LoginResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndRetrieveDatabase(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posts the retrieval outcome to handlers; with no handler attached, the LoginResponse is
        /// discarded.
        /// </summary>
        private void OnRetrieveDatabaseCompleted(object state)
        {
            if ((this.RetrieveDatabaseCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.RetrieveDatabaseCompleted(this, new RetrieveDatabaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RetrieveDatabaseAsync(MobileXApiModel.Model.Credential credential, string filename)
        {
            this.RetrieveDatabaseAsync(credential, filename, null);
        }
        
        /// <summary>
        /// The arguments go into the array as credential then filename, the order
        /// OnBeginRetrieveDatabase decodes.
        /// </summary>
        public void RetrieveDatabaseAsync(MobileXApiModel.Model.Credential credential, string filename, object userState)
        {
            if ((this.onBeginRetrieveDatabaseDelegate == null))
            {
                this.onBeginRetrieveDatabaseDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginRetrieveDatabase);
            }
            if ((this.onEndRetrieveDatabaseDelegate == null))
            {
                this.onEndRetrieveDatabaseDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndRetrieveDatabase);
            }
            if ((this.onRetrieveDatabaseCompletedDelegate == null))
            {
                this.onRetrieveDatabaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveDatabaseCompleted);
            }
            base.InvokeAsync(this.onBeginRetrieveDatabaseDelegate, new object[] {
                        credential,
                        filename}, this.onEndRetrieveDatabaseDelegate, this.onRetrieveDatabaseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a food order using one credential, five integer ids and a delivery date. The
        /// result is a FoodOrderResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileXApi.IMobileXApi.BeginGetFoodOrder(MobileXApiModel.Model.Credential credential, int Id, int MenuId, int AssetId, int AccountId, int LocationId, System.DateTime DeliveryDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFoodOrder(credential, Id, MenuId, AssetId, AccountId, LocationId, DeliveryDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileXApiModel.Response.FoodOrderResponse MobileXApi.IMobileXApi.EndGetFoodOrder(System.IAsyncResult result)
        {
            // Returns the FoodOrderResponse for the ids and date sent in Begin; a failed call
            // throws here.
            return base.Channel.EndGetFoodOrder(result);
        }
        
        private System.IAsyncResult OnBeginGetFoodOrder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
            // Indexes 1 to 5 hold Id, MenuId, AssetId, AccountId and LocationId in that order, and
            // index 6 holds DeliveryDate. For example, a caller's (cred, 7, 3, 0, 12, 5, date)
            // arrives as {cred, 7, 3, 0, 12, 5, date}; swapping two int slots would silently
            // exchange the ids, because every one of those casts accepts any boxed int.
            int Id = ((int)(inValues[1]));
            int MenuId = ((int)(inValues[2]));
            int AssetId = ((int)(inValues[3]));
            int AccountId = ((int)(inValues[4]));
            int LocationId = ((int)(inValues[5]));
            // Unboxing needs exactly a boxed DateTime in slot 6; a DateTimeOffset or string stored
            // there throws InvalidCastException.
            System.DateTime DeliveryDate = ((System.DateTime)(inValues[6]));
            return ((MobileXApi.IMobileXApi)(this)).BeginGetFoodOrder(credential, Id, MenuId, AssetId, AccountId, LocationId, DeliveryDate, callback, asyncState);
        }
        
        private object[] OnEndGetFoodOrder(System.IAsyncResult result)
        {
            // Wraps the FoodOrderResponse as the single result element that
            // GetFoodOrderCompletedEventArgs later receives.
            MobileXApiModel.Response.FoodOrderResponse retVal = ((MobileXApi.IMobileXApi)(this)).EndGetFoodOrder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context once the food order fetch completes or
        /// fails.
        /// </summary>
        private void OnGetFoodOrderCompleted(object state)
        {
            if ((this.GetFoodOrderCompleted != null))
            {
                System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFoodOrderCompleted(this, new GetFoodOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all seven arguments unchanged, with null as the user state, to the overload
        /// that accepts a userState.
        /// </summary>
        public void GetFoodOrderAsync(MobileXApiModel.Model.Credential credential, int Id, int MenuId, int AssetId, int AccountId, int LocationId, System.DateTime DeliveryDate)
        {
            this.GetFoodOrderAsync(credential, Id, MenuId, AssetId, AccountId, LocationId, DeliveryDate, null);
        }
    }
}
#pragma warning restore 1591
