/*
 * Wraps remote service operations for food orders, route food orders, GPS data, service calls,
 * VendSys login and warehouses, and service machines in the event-based async pattern that
 * System.ServiceModel.ClientBase provides. Each operation with an Async method takes the same
 * path: the public Async method boxes its arguments into an object array and hands
 * ClientBase.InvokeAsync a begin delegate, an end delegate and a completion callback. The begin
 * delegate unpacks the array and starts the Begin call on the channel. The end delegate wraps the
 * End result in a one-element array. The completion callback raises the matching Completed event.
 * The three delegates per operation are cached in instance fields, created on first use and then
 * reused.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using MobileXApiModel.Model;


namespace MobileXClient.MobileXApi
{
	
	
	public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi
	{	
		/// <summary>
		/// Starts a food order fetch without blocking and returns at once; the outcome arrives
		/// later through the completion delegate, with userState handed back so that overlapping
		/// calls can be told apart.
		/// </summary>
		public void GetFoodOrderAsync(MobileXApiModel.Model.Credential credential, int Id, int MenuId, int AssetId, int AccountId, int LocationId, System.DateTime DeliveryDate, object userState)
		{
			// Each of the three delegates is built only on the first call and stored in a field,
			// so later calls reuse the same instances instead of allocating new ones.
			if ((this.onBeginGetFoodOrderDelegate == null))
			{
				this.onBeginGetFoodOrderDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetFoodOrder);
			}
			if ((this.onEndGetFoodOrderDelegate == null))
			{
				this.onEndGetFoodOrderDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetFoodOrder);
			}
			if ((this.onGetFoodOrderCompletedDelegate == null))
			{
				this.onGetFoodOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFoodOrderCompleted);
			}
			// The seven values are boxed into the array in a fixed order (credential first,
			// DeliveryDate last), and the begin delegate reads them back by position; reordering
			// them here without changing the unpacking side breaks the casts.
			base.InvokeAsync(this.onBeginGetFoodOrderDelegate, new object[] {
						credential,
						Id,
						MenuId,
						AssetId,
						AccountId,
						LocationId,
						DeliveryDate}, this.onEndGetFoodOrderDelegate, this.onGetFoodOrderCompletedDelegate, userState);
		}
		

		#region Async Save FoodOrder methods	
		/// <summary>
		/// Explicit interface implementation, so it can only be reached through an IMobileXApi
		/// reference; the Advanced attribute keeps it out of default IntelliSense listings.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginSaveFoodOrder(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.FoodOrderModel foodOrder, System.AsyncCallback callback, object asyncState)
		{
			// Passes the call straight to the ClientBase channel proxy, which does the actual
			// message exchange; callback and asyncState go through unchanged so that ClientBase
			// can match the completion to its pending operation.
			return base.Channel.BeginSaveFoodOrder(credential, foodOrder, callback, asyncState);
		}
		
		/// <summary>
		/// Must be called with the IAsyncResult returned by BeginSaveFoodOrder; it blocks until the
		/// reply arrives and rethrows any communication or fault exception from the call.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.IntegerResponse IMobileXApi.EndSaveFoodOrder(System.IAsyncResult result)
		{
			return base.Channel.EndSaveFoodOrder(result);
		}

		/// <summary>
		/// Used as the BeginOperationDelegate that InvokeAsync calls; inValues is the array built
		/// in SaveFoodOrderAsync, so index 0 holds the credential and index 1 the order.
		/// </summary>
		private System.IAsyncResult OnBeginSaveFoodOrder(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// A reference-type cast, so a null credential passes through as null, while a value of
			// the wrong type throws InvalidCastException.
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
			MobileXApiModel.Model.FoodOrderModel foodOrder = ((MobileXApiModel.Model.FoodOrderModel)(inValues[1]));

			// The cast to IMobileXApi is needed because BeginSaveFoodOrder is implemented
			// explicitly and cannot be called on the class type directly.
			return ((IMobileXApi)(this)).BeginSaveFoodOrder(credential, foodOrder, callback, asyncState);
		}
		
		/// <summary>
		/// ClientBase expects results as an object array; any exception thrown by EndSaveFoodOrder
		/// here is caught by InvokeAsync and reported through the Error property of the completed
		/// args instead of reaching the caller.
		/// </summary>
		private object[] OnEndSaveFoodOrder(System.IAsyncResult result)
		{
			MobileXApiModel.Response.IntegerResponse retVal = ((IMobileXApi)(this)).EndSaveFoodOrder(result);
			return new object[] {
                    retVal};
		}

		/// <summary>
		/// Runs as the SendOrPostCallback that InvokeAsync posts once the operation ends, through
		/// the synchronization context captured when the call started, so UI subscribers run on the
		/// thread that started the call.
		/// </summary>
		private void OnSaveFoodOrderCompleted(object state)
		{
			// With no subscriber attached, the result and any error are simply dropped.
			if ((this.SaveFoodOrderCompleted != null))
			{
				// The state is always the InvokeAsyncCompletedEventArgs that ClientBase builds,
				// holding the results array from OnEndSaveFoodOrder together with Error, Cancelled
				// and UserState.
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				// Results is the one-element array from OnEndSaveFoodOrder, so the saved order's
				// IntegerResponse sits at index 0 when no error occurred.
				this.SaveFoodOrderCompleted(this, new SaveFoodOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Convenience overload that passes null as userState, which is fine when only one save is
		/// in flight at a time.
		/// </summary>
		public void SaveFoodOrderAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.FoodOrderModel foodOrder)
		{
			this.SaveFoodOrderAsync(credential, foodOrder, null);
		}
		
		/// <summary>
		/// Lazily creates and caches the begin, end and completed delegates, then starts the
		/// operation; the method itself never blocks on the network.
		/// </summary>
		public void SaveFoodOrderAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.FoodOrderModel foodOrder, object userState)
		{
			if ((this.onBeginSaveFoodOrderDelegate == null))
			{
				this.onBeginSaveFoodOrderDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveFoodOrder);
			}
			if ((this.onEndSaveFoodOrderDelegate == null))
			{
				this.onEndSaveFoodOrderDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveFoodOrder);
			}
			if ((this.onSaveFoodOrderCompletedDelegate == null))
			{
				this.onSaveFoodOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFoodOrderCompleted);
			}
			// The array order {credential, foodOrder} must match the indexes read in
			// OnBeginSaveFoodOrder.
			base.InvokeAsync(this.onBeginSaveFoodOrderDelegate, new object[] {
						credential,
						foodOrder}, this.onEndSaveFoodOrderDelegate, this.onSaveFoodOrderCompletedDelegate, userState);
		}
		#endregion **********************


		#region Async Get RouteFoodOrder			
		/// <summary>
		/// Explicit IMobileXApi member that forwards the route food order query to the channel;
		/// FromDate is sent as given, with no conversion to another time zone or Kind.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginGetRouteFoodOrders(MobileXApiModel.Model.Credential credential, System.DateTime FromDate, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetRouteFoodOrders(credential, FromDate, callback, asyncState);
		}
		
		/// <summary>
		/// Ends the route query and returns the RouteFoodOrderResponse, or rethrows the exception
		/// the call produced.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.RouteFoodOrderResponse IMobileXApi.EndGetRouteFoodOrders(System.IAsyncResult result)
		{
			return base.Channel.EndGetRouteFoodOrders(result);
		}

		/// <summary>
		/// Unpacks the credential at index 0 and the date at index 1 of the array that
		/// GetRouteFoodOrdersAsync built.
		/// </summary>
		private System.IAsyncResult OnBeginGetRouteFoodOrders(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
			// DateTime is a value type, so this unboxes; a null slot would throw
			// NullReferenceException and a non-DateTime value would throw InvalidCastException.
			System.DateTime FromDate = ((System.DateTime)(inValues[1]));
			return ((IMobileXApi)(this)).BeginGetRouteFoodOrders(credential, FromDate, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the route response in a one-element array, the shape that ClientBase returns
		/// through e.Results.
		/// </summary>
		private object[] OnEndGetRouteFoodOrders(System.IAsyncResult result)
		{
			MobileXApiModel.Response.RouteFoodOrderResponse retVal = ((IMobileXApi)(this)).EndGetRouteFoodOrders(result);
			return new object[] {
                    retVal};
		}
		
		/// <summary>
		/// Raises GetRouteFoodOrdersCompleted with typed args built from the generic completion
		/// state; nothing happens when no handler is attached.
		/// </summary>
		private void OnGetRouteFoodOrdersCompleted(object state)
		{
			if ((this.GetRouteFoodOrdersCompleted != null))
			{
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				this.GetRouteFoodOrdersCompleted(this, new GetRouteFoodOrdersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Shorthand for the three-argument form with a null userState.
		/// </summary>
		public void GetRouteFoodOrdersAsync(MobileXApiModel.Model.Credential credential, System.DateTime FromDate)
		{
			this.GetRouteFoodOrdersAsync(credential, FromDate, null);
		}
		
		/// <summary>
		/// Follows the same lazy delegate set-up as the other Async methods, then hands the work to
		/// InvokeAsync.
		/// </summary>
		public void GetRouteFoodOrdersAsync(MobileXApiModel.Model.Credential credential, System.DateTime FromDate, object userState)
		{
			if ((this.onBeginGetRouteFoodOrdersDelegate == null))
			{
				this.onBeginGetRouteFoodOrdersDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetRouteFoodOrders);
			}
			if ((this.onEndGetRouteFoodOrdersDelegate == null))
			{
				this.onEndGetRouteFoodOrdersDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetRouteFoodOrders);
			}
			if ((this.onGetRouteFoodOrdersCompletedDelegate == null))
			{
				this.onGetRouteFoodOrdersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRouteFoodOrdersCompleted);
			}
			// For example, a call with a credential and some date yields the array {credential,
			// date}, which OnBeginGetRouteFoodOrders then reads back at positions 0 and 1.
			base.InvokeAsync(this.onBeginGetRouteFoodOrdersDelegate, new object[] {
						credential,
						FromDate}, this.onEndGetRouteFoodOrdersDelegate, this.onGetRouteFoodOrdersCompletedDelegate, userState);
		}
		#endregion *******************


		#region Save GPS Data methods		
		/// <summary>
		/// Sends GPS data as a single XML string; this member only forwards it and does not parse
		/// or check the content.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginSaveGpsData(MobileXApiModel.Model.Credential credential, string GPSDataXml, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginSaveGpsData(credential, GPSDataXml, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the plain BaseResponse for the GPS upload; unlike the save operations above, no
		/// IntegerResponse comes back.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.BaseResponse IMobileXApi.EndSaveGpsData(System.IAsyncResult result)
		{
			return base.Channel.EndSaveGpsData(result);
		}

		/// <summary>
		/// Begin adapter for SaveGpsDataAsync: index 0 holds the credential and index 1 the XML
		/// string.
		/// </summary>
		private System.IAsyncResult OnBeginSaveGpsData(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
			// A string cast, so a null XML value passes through as null to the channel instead of
			// failing here.
			string GPSDataXml = ((string)(inValues[1]));

			return ((IMobileXApi)(this)).BeginSaveGpsData(credential, GPSDataXml, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the BaseResponse as the single result that SaveGpsDataCompletedEventArgs receives
		/// through e.Results.
		/// </summary>
		private object[] OnEndSaveGpsData(System.IAsyncResult result)
		{
			MobileXApiModel.Response.BaseResponse retVal = ((IMobileXApi)(this)).EndSaveGpsData(result);
			return new object[] {
                    retVal};
		}

		/// <summary>
		/// Posted back through the captured synchronization context after the GPS save ends,
		/// whether it succeeded, failed or was cancelled.
		/// </summary>
		private void OnSaveGpsDataCompleted(object state)
		{
			if ((this.SaveGpsDataCompleted != null))
			{
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				this.SaveGpsDataCompleted(this, new SaveGpsDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload with a null userState.
		/// </summary>
		public void SaveGpsDataAsync(MobileXApiModel.Model.Credential credential, string GPSDataXml)
		{
			this.SaveGpsDataAsync(credential, GPSDataXml, null);
		}
		
		/// <summary>
		/// Creates the three GPS delegates on first use, then starts the upload without blocking.
		/// </summary>
		public void SaveGpsDataAsync(MobileXApiModel.Model.Credential credential, string GPSDataXml, object userState)
		{
			if ((this.onBeginSaveGpsDataDelegate == null))
			{
				this.onBeginSaveGpsDataDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveGpsData);
			}
			if ((this.onEndSaveGpsDataDelegate == null))
			{
				this.onEndSaveGpsDataDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveGpsData);
			}
			if ((this.onSaveGpsDataCompletedDelegate == null))
			{
				this.onSaveGpsDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGpsDataCompleted);
			}
			// Array order {credential, GPSDataXml} matches the indexes read in OnBeginSaveGpsData.
			base.InvokeAsync(this.onBeginSaveGpsDataDelegate, new object[] {
						credential,
						GPSDataXml}, this.onEndSaveGpsDataDelegate, this.onSaveGpsDataCompletedDelegate, userState);
		}
		#endregion ********************

		
		#region Async Save Service Call methods		
		/// <summary>
		/// Forwards a SyncServiceCallModel save to the channel with the caller's callback and state
		/// unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginSaveServiceCall(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncServiceCallModel serviceCall, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginSaveServiceCall(credential, serviceCall, callback, asyncState);
		}
		
		/// <summary>
		/// Completes the service call save and returns its IntegerResponse, or rethrows the call's
		/// exception.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.IntegerResponse IMobileXApi.EndSaveServiceCall(System.IAsyncResult result)
		{
			return base.Channel.EndSaveServiceCall(result);
		}

		/// <summary>
		/// Reads back the credential at index 0 and the SyncServiceCallModel at index 1 from the
		/// array built in SaveServiceCallAsync.
		/// </summary>
		private System.IAsyncResult OnBeginSaveServiceCall(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
			MobileXApiModel.Model.SyncServiceCallModel serviceCall = ((MobileXApiModel.Model.SyncServiceCallModel)(inValues[1]));

			return ((IMobileXApi)(this)).BeginSaveServiceCall(credential, serviceCall, callback, asyncState);
		}
		
		/// <summary>
		/// Packs the IntegerResponse into the one-element results array.
		/// </summary>
		private object[] OnEndSaveServiceCall(System.IAsyncResult result)
		{
			MobileXApiModel.Response.IntegerResponse retVal = ((IMobileXApi)(this)).EndSaveServiceCall(result);
			return new object[] {
                    retVal};
		}

		/// <summary>
		/// Turns the generic completion state into SaveServiceCallCompletedEventArgs and raises the
		/// event only when a handler is attached.
		/// </summary>
		private void OnSaveServiceCallCompleted(object state)
		{
			if ((this.SaveServiceCallCompleted != null))
			{
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				this.SaveServiceCallCompleted(this, new SaveServiceCallCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload with a null userState.
		/// </summary>
		public void SaveServiceCallAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncServiceCallModel serviceCall)
		{
			this.SaveServiceCallAsync(credential, serviceCall, null);
		}
		
		/// <summary>
		/// Lazily builds the begin, end and completed delegates for the service call save, then
		/// starts it.
		/// </summary>
		public void SaveServiceCallAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.SyncServiceCallModel serviceCall, object userState)
		{
			if ((this.onBeginSaveServiceCallDelegate == null))
			{
				this.onBeginSaveServiceCallDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginSaveServiceCall);
			}
			if ((this.onEndSaveServiceCallDelegate == null))
			{
				this.onEndSaveServiceCallDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndSaveServiceCall);
			}
			if ((this.onSaveServiceCallCompletedDelegate == null))
			{
				this.onSaveServiceCallCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveServiceCallCompleted);
			}
			// The two elements must stay in this order for the casts in OnBeginSaveServiceCall to
			// succeed.
			base.InvokeAsync(this.onBeginSaveServiceCallDelegate, new object[] {
						credential,
						serviceCall}, this.onEndSaveServiceCallDelegate, this.onSaveServiceCallCompletedDelegate, userState);
		}
		#endregion ********************

		
		#region VendSys Do Login
		/// <summary>
		/// Starts the VendSys login on the channel; the credential is the only input.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginVendSysDoLogin(MobileXApiModel.Model.Credential credential, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginVendSysDoLogin(credential, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the DoVendSysLoginResponse; any exception from the call is rethrown here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.DoVendSysLoginResponse IMobileXApi.EndVendSysDoLogin(System.IAsyncResult result)
		{
			return base.Channel.EndVendSysDoLogin(result);
		}

		/// <summary>
		/// The array built by VendSysDoLoginAsync holds just one element, so only index 0 is read.
		/// </summary>
		private System.IAsyncResult OnBeginVendSysDoLogin(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));

			return ((IMobileXApi)(this)).BeginVendSysDoLogin(credential, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the login response as the single entry of e.Results.
		/// </summary>
		private object[] OnEndVendSysDoLogin(System.IAsyncResult result)
		{
			MobileXApiModel.Response.DoVendSysLoginResponse retVal = ((IMobileXApi)(this)).EndVendSysDoLogin(result);
			return new object[] {
                    retVal};
		}

		/// <summary>
		/// Raises VendSysDoLoginCompleted with the login result, error, cancelled flag and user
		/// state.
		/// </summary>
		private void OnVendSysDoLoginCompleted(object state)
		{
			if ((this.VendSysDoLoginCompleted != null))
			{
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				this.VendSysDoLoginCompleted(this, new VendSysDoLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload with a null userState.
		/// </summary>
		public void VendSysDoLoginAsync(MobileXApiModel.Model.Credential credential)
		{
			this.VendSysDoLoginAsync(credential, null);
		}
		
		/// <summary>
		/// Sets up the three login delegates on first use and queues the login through InvokeAsync.
		/// </summary>
		public void VendSysDoLoginAsync(MobileXApiModel.Model.Credential credential, object userState)
		{
			if ((this.onBeginVendSysDoLoginDelegate == null))
			{
				this.onBeginVendSysDoLoginDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginVendSysDoLogin);
			}
			if ((this.onEndVendSysDoLoginDelegate == null))
			{
				this.onEndVendSysDoLoginDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndVendSysDoLogin);
			}
			if ((this.onVendSysDoLoginCompletedDelegate == null))
			{
				this.onVendSysDoLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVendSysDoLoginCompleted);
			}
			// A one-element array, so OnBeginVendSysDoLogin must not read past index 0.
			base.InvokeAsync(this.onBeginVendSysDoLoginDelegate, new object[] {
						credential}, this.onEndVendSysDoLoginDelegate, this.onVendSysDoLoginCompletedDelegate, userState);
		}
		#endregion


		#region VendSys Get Warehouses
		/// <summary>
		/// Forwards the warehouse query, a credential plus a GetWarehousesRequest, to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginVendSysGetWarehouses(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetWarehousesRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginVendSysGetWarehouses(credential, request, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the GetWarehousesResponse, or rethrows the exception the warehouse call
		/// produced.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.GetWarehousesResponse IMobileXApi.EndVendSysGetWarehouses(System.IAsyncResult result)
		{
			return base.Channel.EndVendSysGetWarehouses(result);
		}

		/// <summary>
		/// Index 0 is the credential and index 1 the GetWarehousesRequest, in the order
		/// VendSysGetWarehousesAsync packed them.
		/// </summary>
		private System.IAsyncResult OnBeginVendSysGetWarehouses(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
			MobileXApiModel.Model.GetWarehousesRequest request = ((MobileXApiModel.Model.GetWarehousesRequest)(inValues[1]));

			return ((IMobileXApi)(this)).BeginVendSysGetWarehouses(credential, request, callback, asyncState);
		}
		
		/// <summary>
		/// Single-element results array holding the warehouse response.
		/// </summary>
		private object[] OnEndVendSysGetWarehouses(System.IAsyncResult result)
		{
			MobileXApiModel.Response.GetWarehousesResponse retVal = ((IMobileXApi)(this)).EndVendSysGetWarehouses(result);
			return new object[] {
                    retVal};
		}

		/// <summary>
		/// Builds VendSysGetWarehousesCompletedEventArgs from the completion state and raises the
		/// event if anyone subscribed.
		/// </summary>
		private void OnVendSysGetWarehousesCompleted(object state)
		{
			if ((this.VendSysGetWarehousesCompleted != null))
			{
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				this.VendSysGetWarehousesCompleted(this, new VendSysGetWarehousesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload with a null userState.
		/// </summary>
		public void VendSysGetWarehousesAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetWarehousesRequest request)
		{
			this.VendSysGetWarehousesAsync(credential, request, null);
		}
		
		/// <summary>
		/// Lazily creates the warehouse delegates, then starts the query without blocking.
		/// </summary>
		public void VendSysGetWarehousesAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetWarehousesRequest request, object userState)
		{
			if ((this.onBeginVendSysGetWarehousesDelegate == null))
			{
				this.onBeginVendSysGetWarehousesDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginVendSysGetWarehouses);
			}
			if ((this.onEndVendSysGetWarehousesDelegate == null))
			{
				this.onEndVendSysGetWarehousesDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndVendSysGetWarehouses);
			}
			if ((this.onVendSysGetWarehousesCompletedDelegate == null))
			{
				this.onVendSysGetWarehousesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVendSysGetWarehousesCompleted);
			}
			// Element order must match the indexes read in OnBeginVendSysGetWarehouses.
			base.InvokeAsync(this.onBeginVendSysGetWarehousesDelegate, new object[] {
						credential,
						request}, this.onEndVendSysGetWarehousesDelegate, this.onVendSysGetWarehousesCompletedDelegate, userState);
		}
		#endregion ********************

		
		#region Async Service Machine Calls
		/// <summary>
		/// Forwards the service machine list query to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginGetServiceMachines(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachinesRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetServiceMachines(credential, request, callback, asyncState);
		}
		
		/// <summary>
		/// The result is the generic Response wrapper around ServiceMachinesResponse, so handlers
		/// of GetServiceMachinesCompleted receive that wrapper type.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse> IMobileXApi.EndGetServiceMachines(System.IAsyncResult result)
		{
			return base.Channel.EndGetServiceMachines(result);
		}

		/// <summary>
		/// Unpacks the credential at index 0 and the GetServiceMachinesRequest at index 1.
		/// </summary>
		private System.IAsyncResult OnBeginGetServiceMachines(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
			MobileXApiModel.Model.GetServiceMachinesRequest request = ((MobileXApiModel.Model.GetServiceMachinesRequest)(inValues[1]));

			return ((IMobileXApi)(this)).BeginGetServiceMachines(credential, request, callback, asyncState);
		}
		
		/// <summary>
		/// Packs the wrapped machine list response as the only result.
		/// </summary>
		private object[] OnEndGetServiceMachines(System.IAsyncResult result)
		{
			MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachinesResponse> retVal = ((IMobileXApi)(this)).EndGetServiceMachines(result);
			return new object[] {
                    retVal};
		}
		
		/// <summary>
		/// Raises GetServiceMachinesCompleted through the captured synchronization context, but
		/// only when a handler is attached.
		/// </summary>
		private void OnGetServiceMachinesCompleted(object state)
		{
			if ((this.GetServiceMachinesCompleted != null))
			{
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				this.GetServiceMachinesCompleted(this, new GetServiceMachinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload with a null userState.
		/// </summary>
		public void GetServiceMachinesAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachinesRequest request)
		{
			this.GetServiceMachinesAsync(credential, request, null);
		}
		
		/// <summary>
		/// Builds the three machine list delegates once and then starts the query.
		/// </summary>
		public void GetServiceMachinesAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachinesRequest request, object userState)
		{
			if ((this.onBeginGetServiceMachinesDelegate == null))
			{
				this.onBeginGetServiceMachinesDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetServiceMachines);
			}
			if ((this.onEndGetServiceMachinesDelegate == null))
			{
				this.onEndGetServiceMachinesDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetServiceMachines);
			}
			if ((this.onGetServiceMachinesCompletedDelegate == null))
			{
				this.onGetServiceMachinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceMachinesCompleted);
			}
			// Array order {credential, request} matches OnBeginGetServiceMachines.
			base.InvokeAsync(this.onBeginGetServiceMachinesDelegate, new object[] {
						credential,
						request}, this.onEndGetServiceMachinesDelegate, this.onGetServiceMachinesCompletedDelegate, userState);
		}
		#endregion ********************

		#region Async Service Machine Calls
		/// <summary>
		/// Single-machine counterpart of BeginGetServiceMachines: it takes a
		/// GetServiceMachineRequest and has its own set of delegates and event.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginGetServiceMachine(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetServiceMachine(credential, request, callback, asyncState);
		}
		
		/// <summary>
		/// Returns Response of ServiceMachineResponse, the single-machine wrapper, which is
		/// distinct from the list response type above.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse> IMobileXApi.EndGetServiceMachine(System.IAsyncResult result)
		{
			return base.Channel.EndGetServiceMachine(result);
		}

		/// <summary>
		/// Index 1 must hold a GetServiceMachineRequest; passing the list request type here would
		/// fail the cast.
		/// </summary>
		private System.IAsyncResult OnBeginGetServiceMachine(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
			MobileXApiModel.Model.GetServiceMachineRequest request = ((MobileXApiModel.Model.GetServiceMachineRequest)(inValues[1]));

			return ((IMobileXApi)(this)).BeginGetServiceMachine(credential, request, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the single-machine response as the sole entry of e.Results.
		/// </summary>
		private object[] OnEndGetServiceMachine(System.IAsyncResult result)
		{
			MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineResponse> retVal = ((IMobileXApi)(this)).EndGetServiceMachine(result);
			return new object[] {
                    retVal};
		}
		
		/// <summary>
		/// Raises GetServiceMachineCompleted, the singular event, which is separate from
		/// GetServiceMachinesCompleted.
		/// </summary>
		private void OnGetServiceMachineCompleted(object state)
		{
			if ((this.GetServiceMachineCompleted != null))
			{
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				this.GetServiceMachineCompleted(this, new GetServiceMachineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload with a null userState.
		/// </summary>
		public void GetServiceMachineAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineRequest request)
		{
			this.GetServiceMachineAsync(credential, request, null);
		}
		
		/// <summary>
		/// Lazily sets up the single-machine delegates, then hands the call to InvokeAsync.
		/// </summary>
		public void GetServiceMachineAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineRequest request, object userState)
		{
			if ((this.onBeginGetServiceMachineDelegate == null))
			{
				this.onBeginGetServiceMachineDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetServiceMachine);
			}
			if ((this.onEndGetServiceMachineDelegate == null))
			{
				this.onEndGetServiceMachineDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetServiceMachine);
			}
			if ((this.onGetServiceMachineCompletedDelegate == null))
			{
				this.onGetServiceMachineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceMachineCompleted);
			}
			// Element order must match OnBeginGetServiceMachine.
			base.InvokeAsync(this.onBeginGetServiceMachineDelegate, new object[] {
						credential,
						request}, this.onEndGetServiceMachineDelegate, this.onGetServiceMachineCompletedDelegate, userState);
		}
		#endregion ********************


		#region Async Service Machine Get Forecast Calls
		/// <summary>
		/// Forwards the service machine forecast query to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult IMobileXApi.BeginGetServiceMachineForecast(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineForecastRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetServiceMachineForecast(credential, request, callback, asyncState);
		}
		
		/// <summary>
		/// Returns Response of ServiceMachineForecastResponse, or rethrows the exception the
		/// forecast call produced.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse> IMobileXApi.EndGetServiceMachineForecast(System.IAsyncResult result)
		{
			return base.Channel.EndGetServiceMachineForecast(result);
		}

		/// <summary>
		/// Reads the credential at index 0 and the GetServiceMachineForecastRequest at index 1.
		/// </summary>
		private System.IAsyncResult OnBeginGetServiceMachineForecast(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			MobileXApiModel.Model.Credential credential = ((MobileXApiModel.Model.Credential)(inValues[0]));
			MobileXApiModel.Model.GetServiceMachineForecastRequest request = ((MobileXApiModel.Model.GetServiceMachineForecastRequest)(inValues[1]));

			return ((IMobileXApi)(this)).BeginGetServiceMachineForecast(credential, request, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the forecast response as the single result.
		/// </summary>
		private object[] OnEndGetServiceMachineForecast(System.IAsyncResult result)
		{
			MobileXApiModel.Response.Response<MobileXApiModel.Response.ServiceMachineForecastResponse> retVal = ((IMobileXApi)(this)).EndGetServiceMachineForecast(result);
			return new object[] {
                    retVal};
		}
		
		/// <summary>
		/// Raises GetServiceMachineForecastCompleted with the forecast result and the caller's user
		/// state.
		/// </summary>
		private void OnGetServiceMachineForecastCompleted(object state)
		{
			if ((this.GetServiceMachineForecastCompleted != null))
			{
				System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileXApi>.InvokeAsyncCompletedEventArgs)(state));
				this.GetServiceMachineForecastCompleted(this, new GetServiceMachineForecastCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload with a null userState.
		/// </summary>
		public void GetServiceMachineForecastAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineForecastRequest request)
		{
			this.GetServiceMachineForecastAsync(credential, request, null);
		}
		
		/// <summary>
		/// Creates the forecast delegates on first use and starts the query without blocking.
		/// </summary>
		public void GetServiceMachineForecastAsync(MobileXApiModel.Model.Credential credential, MobileXApiModel.Model.GetServiceMachineForecastRequest request, object userState)
		{
			if ((this.onBeginGetServiceMachineForecastDelegate == null))
			{
				this.onBeginGetServiceMachineForecastDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.BeginOperationDelegate(this.OnBeginGetServiceMachineForecast);
			}
			if ((this.onEndGetServiceMachineForecastDelegate == null))
			{
				this.onEndGetServiceMachineForecastDelegate = new System.ServiceModel.ClientBase<IMobileXApi>.EndOperationDelegate(this.OnEndGetServiceMachineForecast);
			}
			if ((this.onGetServiceMachineForecastCompletedDelegate == null))
			{
				this.onGetServiceMachineForecastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceMachineForecastCompleted);
			}
			// The array {credential, request} is read back by position in
			// OnBeginGetServiceMachineForecast.
			base.InvokeAsync(this.onBeginGetServiceMachineForecastDelegate, new object[] {
						credential,
						request}, this.onEndGetServiceMachineForecastDelegate, this.onGetServiceMachineForecastCompletedDelegate, userState);
		}
		#endregion ********************


	}
}
