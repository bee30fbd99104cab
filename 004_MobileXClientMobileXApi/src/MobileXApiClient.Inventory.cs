/*
 * Runs service operations for synchronisation, restocks, DEX reports, asset inventory, inventory
 * transfers, sales-order notes and photo uploads in the event-based asynchronous style, built on
 * the channel's Begin/End pairs. For each operation, a public XxxAsync method creates three
 * delegates the first time it runs, stores them in fields, and passes them to the base class
 * InvokeAsync along with the arguments packed into an object array. InvokeAsync calls the OnBegin
 * helper, which unpacks the array by position and calls the explicit interface Begin method, which
 * forwards to Channel. When the reply arrives, the OnEnd helper wraps the response in a
 * one-element array. The OnCompleted helper then gets InvokeAsyncCompletedEventArgs, posted
 * through the synchronization context captured when XxxAsync was called, and raises the matching
 * Completed event. The element order each XxxAsync puts into the array must match the index casts
 * in its OnBegin helper.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using MobileXApiModel.Model;
using MobileXApiModel.Response;

namespace MobileXClient.MobileXApi
{
	public partial class MobileXApiClient : System.ServiceModel.ClientBase<IMobileXApi>, IMobileXApi
	{
		/// <summary>
		/// Each null check builds its delegate only once per client instance, and every later call
		/// reuses the stored delegate. Only the userState argument tells overlapping calls apart
		/// when their completions arrive.
		/// </summary>
		public void SynchronizeAsync(Credential credential, string syncXml, object userState)
		{
			if (onBeginSynchronizeDelegate == null)
				onBeginSynchronizeDelegate = new BeginOperationDelegate(OnBeginSynchronize);
			if (onEndSynchronizeDelegate == null)
				onEndSynchronizeDelegate = new EndOperationDelegate(OnEndSynchronize);
			if (onSynchronizeCompletedDelegate == null)
				onSynchronizeCompletedDelegate = new SendOrPostCallback(OnSynchronizeCompleted);

			// The array order credential, syncXml is the order OnBeginSynchronize must read it in.
			// userState comes back unchanged as UserState in the completed event arguments.
			InvokeAsync(onBeginSynchronizeDelegate, new object[] { credential, syncXml },
				onEndSynchronizeDelegate, onSynchronizeCompletedDelegate, userState);
		}

		// SynchronizeRestock
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginSynchronizeRestock(Credential credential, string syncXml, AsyncCallback callback, object asyncState)
		{
			// Forwards to the service channel unchanged. The callback is the one InvokeAsync
			// supplies, so completion flows back into OnEndSynchronizeRestock and not to the
			// caller directly.
			return Channel.BeginSynchronizeRestock(credential, syncXml, callback, asyncState);
		}

		/// <summary>
		/// The explicit End method is where a service fault or communication error surfaces as an
		/// exception. When it is reached through InvokeAsync, the base class catches that exception
		/// and reports it as Error on the completed arguments instead of throwing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SynchronizeResponse IMobileXApi.EndSynchronizeRestock(IAsyncResult result)
		{
			return Channel.EndSynchronizeRestock(result);
		}

		/// <summary>
		/// Called by InvokeAsync with the array built in SynchronizeRestockAsync. Its casts assume
		/// index 0 holds a Credential and index 1 a string.
		/// </summary>
		private IAsyncResult OnBeginSynchronizeRestock(object[] inValues, AsyncCallback callback, object asyncState)
		{
			// A wrongly typed element at this index throws InvalidCastException here, before any
			// request is sent.
			var credential = (Credential)inValues[0];
			var syncXml = (string)inValues[1];
			// Begin is implemented explicitly, so it is only reachable through an IMobileXApi
			// reference, which is why this is cast first.
			return ((IMobileXApi)this).BeginSynchronizeRestock(credential, syncXml, callback, asyncState);
		}

		private object[] OnEndSynchronizeRestock(IAsyncResult result)
		{
			// Called after the channel signals completion. Its return value becomes Results on the
			// completed arguments, with the response at index 0.
			var response = ((IMobileXApi)this).EndSynchronizeRestock(result);
			return new object[] { response };
		}

		private void OnSynchronizeRestockCompleted(object state)
		{
			// With no subscriber, the response and any Error are discarded, and the caller gets no
			// signal that the call finished.
			if (SynchronizeRestockCompleted != null)
			{
				// InvokeAsync always hands this callback an InvokeAsyncCompletedEventArgs as its
				// state object, so the cast holds on this path.
				var args = (InvokeAsyncCompletedEventArgs)state;
				// The whole Results array is passed on, so the event-args type reads the response
				// from index 0. Cancelled and UserState are copied through as InvokeAsync reported
				// them.
				SynchronizeRestockCompleted(this, new SynchronizeRestockCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void SynchronizeRestockAsync(Credential credential, string syncXml)
		{
			// Uses a null userState. Overlapping calls made through this overload cannot be told
			// apart in the completed event.
			SynchronizeRestockAsync(credential, syncXml, null);
		}

		public void SynchronizeRestockAsync(Credential credential, string syncXml, object userState)
		{
			// Same lazy setup as the other operations. The three delegates tie this operation's
			// Begin, End and completion helpers together for every call on this client.
			if (onBeginSynchronizeRestockDelegate == null)
				onBeginSynchronizeRestockDelegate = new BeginOperationDelegate(OnBeginSynchronizeRestock);
			if (onEndSynchronizeRestockDelegate == null)
				onEndSynchronizeRestockDelegate = new EndOperationDelegate(OnEndSynchronizeRestock);
			if (onSynchronizeRestockCompletedDelegate == null)
				onSynchronizeRestockCompletedDelegate = new SendOrPostCallback(OnSynchronizeRestockCompleted);

			// The two-element array is unpacked by OnBeginSynchronizeRestock at indices 0 and 1.
			InvokeAsync(onBeginSynchronizeRestockDelegate, new object[] { credential, syncXml },
				onEndSynchronizeRestockDelegate, onSynchronizeRestockCompletedDelegate, userState);
		}

		// DexReport
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginDexReport(Credential credential, int assetId, int? restockId, AsyncCallback callback, object asyncState)
		{
			// restockId is nullable and is passed to the channel as is, so the request can go out
			// without a restock id.
			return Channel.BeginDexReport(credential, assetId, restockId, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DexReportResponse IMobileXApi.EndDexReport(IAsyncResult result)
		{
			// Returns DexReportResponse. Any exception thrown here during an InvokeAsync call ends
			// up in Error on DexReportCompletedEventArgs.
			return Channel.EndDexReport(result);
		}

		/// <summary>
		/// Expects three elements: a Credential, a boxed int, and either a boxed int or null.
		/// </summary>
		private IAsyncResult OnBeginDexReport(object[] inValues, AsyncCallback callback, object asyncState)
		{
			var credential = (Credential)inValues[0];
			// Unboxing to int requires a boxed int here. A boxed long or a null would throw, but
			// because DexReportAsync takes an int parameter, its own array always satisfies this.
			var assetId = (int)inValues[1];
			// Unboxing to int? accepts null. For example, DexReportAsync(cred, 42, null) packs
			// {cred, 42, null}, so assetId becomes 42 and restockId becomes null, while a boxed 7
			// would give restockId 7.
			var restockId = (int?)inValues[2];
			return ((IMobileXApi)this).BeginDexReport(credential, assetId, restockId, callback, asyncState);
		}

		private object[] OnEndDexReport(IAsyncResult result)
		{
			// The DexReportResponse is boxed into index 0 of the results array that
			// DexReportCompletedEventArgs receives.
			var response = ((IMobileXApi)this).EndDexReport(result);
			return new object[] { response };
		}

		private void OnDexReportCompleted(object state)
		{
			// If nothing has subscribed to DexReportCompleted, the completed report is dropped
			// here.
			if (DexReportCompleted != null)
			{
				var args = (InvokeAsyncCompletedEventArgs)state;
				DexReportCompleted(this, new DexReportCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void DexReportAsync(Credential credential, int assetId, int? restockId)
		{
			// Forwards with a null userState, keeping restockId exactly as given, including null.
			DexReportAsync(credential, assetId, restockId, null);
		}

		public void DexReportAsync(Credential credential, int assetId, int? restockId, object userState)
		{
			if (onBeginDexReportDelegate == null)
				onBeginDexReportDelegate = new BeginOperationDelegate(OnBeginDexReport);
			if (onEndDexReportDelegate == null)
				onEndDexReportDelegate = new EndOperationDelegate(OnEndDexReport);
			if (onDexReportCompletedDelegate == null)
				onDexReportCompletedDelegate = new SendOrPostCallback(OnDexReportCompleted);

			// Both assetId and restockId are boxed into the array. The element order here is the
			// order the casts in OnBeginDexReport depend on.
			InvokeAsync(onBeginDexReportDelegate, new object[] { credential, assetId, restockId },
				onEndDexReportDelegate, onDexReportCompletedDelegate, userState);
		}

		// CurrentAssetInventory
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginCurrentAssetInventory(Credential credential, int assetId, AsyncCallback callback, object asyncState)
		{
			// Takes only an asset id. Its response type, CurrentAssetInventoryResponse, is
			// specific to this operation.
			return Channel.BeginCurrentAssetInventory(credential, assetId, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		CurrentAssetInventoryResponse IMobileXApi.EndCurrentAssetInventory(IAsyncResult result)
		{
			return Channel.EndCurrentAssetInventory(result);
		}

		/// <summary>
		/// Index 1 must be a boxed int because the cast unboxes it directly to int.
		/// </summary>
		private IAsyncResult OnBeginCurrentAssetInventory(object[] inValues, AsyncCallback callback, object asyncState)
		{
			var credential = (Credential)inValues[0];
			var assetId = (int)inValues[1];
			return ((IMobileXApi)this).BeginCurrentAssetInventory(credential, assetId, callback, asyncState);
		}

		private object[] OnEndCurrentAssetInventory(IAsyncResult result)
		{
			// Wraps the inventory response in the single-element results array expected by
			// CurrentAssetInventoryCompletedEventArgs.
			var response = ((IMobileXApi)this).EndCurrentAssetInventory(result);
			return new object[] { response };
		}

		private void OnCurrentAssetInventoryCompleted(object state)
		{
			// The event is checked before the state is cast, so with no subscriber this callback
			// does nothing.
			if (CurrentAssetInventoryCompleted != null)
			{
				var args = (InvokeAsyncCompletedEventArgs)state;
				CurrentAssetInventoryCompleted(this, new CurrentAssetInventoryCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void CurrentAssetInventoryAsync(Credential credential, int assetId)
		{
			// Overload without userState. It passes null through to the full version below.
			CurrentAssetInventoryAsync(credential, assetId, null);
		}

		public void CurrentAssetInventoryAsync(Credential credential, int assetId, object userState)
		{
			if (onBeginCurrentAssetInventoryDelegate == null)
				onBeginCurrentAssetInventoryDelegate = new BeginOperationDelegate(OnBeginCurrentAssetInventory);
			if (onEndCurrentAssetInventoryDelegate == null)
				onEndCurrentAssetInventoryDelegate = new EndOperationDelegate(OnEndCurrentAssetInventory);
			if (onCurrentAssetInventoryCompletedDelegate == null)
				onCurrentAssetInventoryCompletedDelegate = new SendOrPostCallback(OnCurrentAssetInventoryCompleted);

			// The credential and the boxed asset id go in the order read by
			// OnBeginCurrentAssetInventory.
			InvokeAsync(onBeginCurrentAssetInventoryDelegate, new object[] { credential, assetId },
				onEndCurrentAssetInventoryDelegate, onCurrentAssetInventoryCompletedDelegate, userState);
		}

		// invtransfer
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginSaveInvTransfer(Credential credential, SyncInvTransferModel invTransfer, AsyncCallback callback, object asyncState)
		{
			// Sends a SyncInvTransferModel. The save and get operations both return
			// InvTransferResponse but complete through separate events.
			return Channel.BeginSaveInvTransfer(credential, invTransfer, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InvTransferResponse IMobileXApi.EndSaveInvTransfer(IAsyncResult result)
		{
			return Channel.EndSaveInvTransfer(result);
		}

		/// <summary>
		/// Index 1 must hold a SyncInvTransferModel, or a type assignable to it, or the cast
		/// throws.
		/// </summary>
		private IAsyncResult OnBeginSaveInvTransfer(object[] inValues, AsyncCallback callback, object asyncState)
		{
			var credential = (Credential)inValues[0];
			// A null model in the array passes this cast as null and is handed to the channel as
			// is.
			var invTransfer = (SyncInvTransferModel)inValues[1];
			return ((IMobileXApi)this).BeginSaveInvTransfer(credential, invTransfer, callback, asyncState);
		}

		private object[] OnEndSaveInvTransfer(IAsyncResult result)
		{
			var response = ((IMobileXApi)this).EndSaveInvTransfer(result);
			// The returned InvTransferResponse reaches SaveInvTransferCompletedEventArgs through
			// index 0 of the results array.
			return new object[] { response };
		}

		private void OnSaveInvTransferCompleted(object state)
		{
			// Only SaveInvTransferCompleted handlers are notified. GetInvTransferCompleted is not
			// raised, even though the response type is the same.
			if (SaveInvTransferCompleted != null)
			{
				var args = (InvokeAsyncCompletedEventArgs)state;
				SaveInvTransferCompleted(this, new SaveInvTransferCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void SaveInvTransferAsync(Credential credential, SyncInvTransferModel invTransfer)
		{
			SaveInvTransferAsync(credential, invTransfer, null);
		}

		/// <summary>
		/// These three delegate fields are separate from the ones used by GetInvTransferAsync, so
		/// the two operations do not share a completion path.
		/// </summary>
		public void SaveInvTransferAsync(Credential credential, SyncInvTransferModel invTransfer, object userState)
		{
			if (onBeginSaveInvTransferDelegate == null)
				onBeginSaveInvTransferDelegate = new BeginOperationDelegate(OnBeginSaveInvTransfer);
			if (onEndSaveInvTransferDelegate == null)
				onEndSaveInvTransferDelegate = new EndOperationDelegate(OnEndSaveInvTransfer);
			if (onSaveInvTransferCompletedDelegate == null)
				onSaveInvTransferCompletedDelegate = new SendOrPostCallback(OnSaveInvTransferCompleted);

			// The model reference, not a copy made here, is what goes into the array.
			InvokeAsync(onBeginSaveInvTransferDelegate, new object[] { credential, invTransfer },
				onEndSaveInvTransferDelegate, onSaveInvTransferCompletedDelegate, userState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginGetInvTransfer(Credential credential, int invTransferId, AsyncCallback callback, object asyncState)
		{
			// Fetches by transfer id and returns the same InvTransferResponse type as the save
			// operation.
			return Channel.BeginGetInvTransfer(credential, invTransferId, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InvTransferResponse IMobileXApi.EndGetInvTransfer(IAsyncResult result)
		{
			return Channel.EndGetInvTransfer(result);
		}

		/// <summary>
		/// Reads the transfer id as a boxed int from index 1, matching the array built in
		/// GetInvTransferAsync.
		/// </summary>
		private IAsyncResult OnBeginGetInvTransfer(object[] inValues, AsyncCallback callback, object asyncState)
		{
			var credential = (Credential)inValues[0];
			var invTransferId = (int)inValues[1];
			return ((IMobileXApi)this).BeginGetInvTransfer(credential, invTransferId, callback, asyncState);
		}

		private object[] OnEndGetInvTransfer(IAsyncResult result)
		{
			// The response is placed at index 0 for GetInvTransferCompletedEventArgs.
			var response = ((IMobileXApi)this).EndGetInvTransfer(result);
			return new object[] { response };
		}

		private void OnGetInvTransferCompleted(object state)
		{
			if (GetInvTransferCompleted != null)
			{
				// Results, Error, Cancelled and UserState are all passed through unchanged to the
				// new event arguments.
				var args = (InvokeAsyncCompletedEventArgs)state;
				GetInvTransferCompleted(this, new GetInvTransferCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetInvTransferAsync(Credential credential, int invTransferId)
		{
			GetInvTransferAsync(credential, invTransferId, null);
		}

		public void GetInvTransferAsync(Credential credential, int invTransferId, object userState)
		{
			if (onBeginGetInvTransferDelegate == null)
				onBeginGetInvTransferDelegate = new BeginOperationDelegate(OnBeginGetInvTransfer);
			if (onEndGetInvTransferDelegate == null)
				onEndGetInvTransferDelegate = new EndOperationDelegate(OnEndGetInvTransfer);
			if (onGetInvTransferCompletedDelegate == null)
				onGetInvTransferCompletedDelegate = new SendOrPostCallback(OnGetInvTransferCompleted);

			// The credential and the boxed transfer id go in the order read by
			// OnBeginGetInvTransfer.
			InvokeAsync(onBeginGetInvTransferDelegate, new object[] { credential, invTransferId },
				onEndGetInvTransferDelegate, onGetInvTransferCompletedDelegate, userState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginGetCompleteInvTransfer(Credential credential, int invTransferId, AsyncCallback callback, object asyncState)
		{
			// Takes the same arguments as BeginGetInvTransfer but is a separate service operation
			// whose result is a generic Response wrapping an InvTransferModel.
			return Channel.BeginGetCompleteInvTransfer(credential, invTransferId, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Response<InvTransferModel> IMobileXApi.EndGetCompleteInvTransfer(IAsyncResult result)
		{
			// Returns Response<InvTransferModel>, not InvTransferResponse, so handlers of the two
			// get events read different result types.
			return Channel.EndGetCompleteInvTransfer(result);
		}

		private IAsyncResult OnBeginGetCompleteInvTransfer(object[] inValues, AsyncCallback callback, object asyncState)
		{
			var credential = (Credential)inValues[0];
			// Index 1 must be a boxed int, as packed by GetCompleteInvTransferAsync.
			var invTransferId = (int)inValues[1];
			return ((IMobileXApi)this).BeginGetCompleteInvTransfer(credential, invTransferId, callback, asyncState);
		}

		private object[] OnEndGetCompleteInvTransfer(IAsyncResult result)
		{
			var response = ((IMobileXApi)this).EndGetCompleteInvTransfer(result);
			// The generic response is stored as an object at index 0, and
			// GetCompleteInvTransferCompletedEventArgs reads it from there.
			return new object[] { response };
		}

		private void OnGetCompleteInvTransferCompleted(object state)
		{
			// If GetCompleteInvTransferCompleted has no handler, the fetched transfer is
			// discarded.
			if (GetCompleteInvTransferCompleted != null)
			{
				var args = (InvokeAsyncCompletedEventArgs)state;
				GetCompleteInvTransferCompleted(this, new GetCompleteInvTransferCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetCompleteInvTransferAsync(Credential credential, int invTransferId)
		{
			GetCompleteInvTransferAsync(credential, invTransferId, null);
		}

		public void GetCompleteInvTransferAsync(Credential credential, int invTransferId, object userState)
		{
			if (onBeginGetCompleteInvTransferDelegate == null)
				onBeginGetCompleteInvTransferDelegate = new BeginOperationDelegate(OnBeginGetCompleteInvTransfer);
			if (onEndGetCompleteInvTransferDelegate == null)
				onEndGetCompleteInvTransferDelegate = new EndOperationDelegate(OnEndGetCompleteInvTransfer);
			if (onGetCompleteInvTransferCompletedDelegate == null)
				onGetCompleteInvTransferCompletedDelegate = new SendOrPostCallback(OnGetCompleteInvTransferCompleted);

			// The element order credential, invTransferId must stay in step with the casts in
			// OnBeginGetCompleteInvTransfer.
			InvokeAsync(onBeginGetCompleteInvTransferDelegate, new object[] { credential, invTransferId },
				onEndGetCompleteInvTransferDelegate, onGetCompleteInvTransferCompletedDelegate, userState);
		}

		// GetSalesOrderArProcessNote
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginGetSalesOrderArProcessNote(Credential credential, int orderId, AsyncCallback callback, object asyncState)
		{
			// Takes an order id and returns the note as a Response wrapping a string.
			return Channel.BeginGetSalesOrderArProcessNote(credential, orderId, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Response<string> IMobileXApi.EndGetSalesOrderArProcessNote(IAsyncResult result)
		{
			return Channel.EndGetSalesOrderArProcessNote(result);
		}

		private IAsyncResult OnBeginGetSalesOrderArProcessNote(object[] inValues, AsyncCallback callback, object asyncState)
		{
			var credential = (Credential)inValues[0];
			// The order id is unboxed from index 1, so the array must carry a boxed int there.
			var orderId = (int)inValues[1];
			return ((IMobileXApi)this).BeginGetSalesOrderArProcessNote(credential, orderId, callback, asyncState);
		}

		private object[] OnEndGetSalesOrderArProcessNote(IAsyncResult result)
		{
			// The Response<string> is boxed into index 0 for the completed event arguments.
			var response = ((IMobileXApi)this).EndGetSalesOrderArProcessNote(result);
			return new object[] { response };
		}

		private void OnGetSalesOrderArProcessNoteCompleted(object state)
		{
			// The check comes before the cast, so with no subscriber the state object is never
			// inspected.
			if (GetSalesOrderArProcessNoteCompleted != null)
			{
				var args = (InvokeAsyncCompletedEventArgs)state;
				GetSalesOrderArProcessNoteCompleted(this, new GetSalesOrderArProcessNoteCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetSalesOrderArProcessNoteAsync(Credential credential, int orderId)
		{
			GetSalesOrderArProcessNoteAsync(credential, orderId, null);
		}

		public void GetSalesOrderArProcessNoteAsync(Credential credential, int orderId, object userState)
		{
			if (onBeginGetSalesOrderArProcessNoteDelegate == null)
				onBeginGetSalesOrderArProcessNoteDelegate = new BeginOperationDelegate(OnBeginGetSalesOrderArProcessNote);
			if (onEndGetSalesOrderArProcessNoteDelegate == null)
				onEndGetSalesOrderArProcessNoteDelegate = new EndOperationDelegate(OnEndGetSalesOrderArProcessNote);
			if (onGetSalesOrderArProcessNoteCompletedDelegate == null)
				onGetSalesOrderArProcessNoteCompletedDelegate = new SendOrPostCallback(OnGetSalesOrderArProcessNoteCompleted);

			// Packs credential then the boxed orderId, matching OnBeginGetSalesOrderArProcessNote.
			InvokeAsync(onBeginGetSalesOrderArProcessNoteDelegate, new object[] { credential, orderId },
				onEndGetSalesOrderArProcessNoteDelegate, onGetSalesOrderArProcessNoteCompletedDelegate, userState);
		}

		// SaveRestockPhoto
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginSaveRestockPhoto(Credential credential, ObservableCollection<SyncAssetPhotoModel> assetPhotos, AsyncCallback callback, object asyncState)
		{
			// Sends the whole photo collection in one call. The result is a BaseResponse, the same
			// type the inventory-transfer photo upload returns.
			return Channel.BeginSaveRestockPhoto(credential, assetPhotos, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		BaseResponse IMobileXApi.EndSaveRestockPhoto(IAsyncResult result)
		{
			return Channel.EndSaveRestockPhoto(result);
		}

		private IAsyncResult OnBeginSaveRestockPhoto(object[] inValues, AsyncCallback callback, object asyncState)
		{
			var credential = (Credential)inValues[0];
			// The cast requires exactly an ObservableCollection of SyncAssetPhotoModel, or a
			// subclass, at index 1. Another collection type would throw here.
			var assetPhotos = (ObservableCollection<SyncAssetPhotoModel>)inValues[1];
			return ((IMobileXApi)this).BeginSaveRestockPhoto(credential, assetPhotos, callback, asyncState);
		}

		private object[] OnEndSaveRestockPhoto(IAsyncResult result)
		{
			// The BaseResponse is wrapped in the one-element results array read by
			// SaveRestockPhotoCompletedEventArgs.
			var response = ((IMobileXApi)this).EndSaveRestockPhoto(result);
			return new object[] { response };
		}

		private void OnSaveRestockPhotoCompleted(object state)
		{
			// With no SaveRestockPhotoCompleted handler, the outcome of the upload, including any
			// Error, is lost.
			if (SaveRestockPhotoCompleted != null)
			{
				var args = (InvokeAsyncCompletedEventArgs)state;
				SaveRestockPhotoCompleted(this, new SaveRestockPhotoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void SaveRestockPhotoAsync(Credential credential, ObservableCollection<SyncAssetPhotoModel> assetPhotos)
		{
			SaveRestockPhotoAsync(credential, assetPhotos, null);
		}

		public void SaveRestockPhotoAsync(Credential credential, ObservableCollection<SyncAssetPhotoModel> assetPhotos, object userState)
		{
			if (onBeginSaveRestockPhotoDelegate == null)
				onBeginSaveRestockPhotoDelegate = new BeginOperationDelegate(OnBeginSaveRestockPhoto);
			if (onEndSaveRestockPhotoDelegate == null)
				onEndSaveRestockPhotoDelegate = new EndOperationDelegate(OnEndSaveRestockPhoto);
			if (onSaveRestockPhotoCompletedDelegate == null)
				onSaveRestockPhotoCompletedDelegate = new SendOrPostCallback(OnSaveRestockPhotoCompleted);

			// The collection reference is placed in the array as is, so the channel receives the
			// caller's own instance.
			InvokeAsync(onBeginSaveRestockPhotoDelegate, new object[] { credential, assetPhotos },
				onEndSaveRestockPhotoDelegate, onSaveRestockPhotoCompletedDelegate, userState);
		}

		// SaveInvTransferPhoto
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult IMobileXApi.BeginSaveInvTransferPhoto(Credential credential, Cytatra.VendsysMobileX.Model.InvTransferPhotoModel invTransferPhoto, AsyncCallback callback, object asyncState)
		{
			// Unlike the restock upload, this sends a single photo model per call.
			return Channel.BeginSaveInvTransferPhoto(credential, invTransferPhoto, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		BaseResponse IMobileXApi.EndSaveInvTransferPhoto(IAsyncResult result)
		{
			return Channel.EndSaveInvTransferPhoto(result);
		}

		private IAsyncResult OnBeginSaveInvTransferPhoto(object[] inValues, AsyncCallback callback, object asyncState)
		{
			var credential = (Credential)inValues[0];
			// Index 1 must hold that photo model type. Anything else throws InvalidCastException
			// before the request is sent.
			var invTransferPhoto = (Cytatra.VendsysMobileX.Model.InvTransferPhotoModel)inValues[1];
			return ((IMobileXApi)this).BeginSaveInvTransferPhoto(credential, invTransferPhoto, callback, asyncState);
		}

		private object[] OnEndSaveInvTransferPhoto(IAsyncResult result)
		{
			// Wraps the BaseResponse at index 0 for SaveInvTransferPhotoCompletedEventArgs.
			var response = ((IMobileXApi)this).EndSaveInvTransferPhoto(result);
			return new object[] { response };
		}

		private void OnSaveInvTransferPhotoCompleted(object state)
		{
			// The handler is raised on the context captured when SaveInvTransferPhotoAsync was
			// called, if InvokeAsync captured one.
			if (SaveInvTransferPhotoCompleted != null)
			{
				var args = (InvokeAsyncCompletedEventArgs)state;
				SaveInvTransferPhotoCompleted(this, new SaveInvTransferPhotoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void SaveInvTransferPhotoAsync(Credential credential, Cytatra.VendsysMobileX.Model.InvTransferPhotoModel invTransferPhoto)
		{
			SaveInvTransferPhotoAsync(credential, invTransferPhoto, null);
		}

		public void SaveInvTransferPhotoAsync(Credential credential, Cytatra.VendsysMobileX.Model.InvTransferPhotoModel invTransferPhoto, object userState)
		{
			if (onBeginSaveInvTransferPhotoDelegate == null)
				onBeginSaveInvTransferPhotoDelegate = new BeginOperationDelegate(OnBeginSaveInvTransferPhoto);
			if (onEndSaveInvTransferPhotoDelegate == null)
				onEndSaveInvTransferPhotoDelegate = new EndOperationDelegate(OnEndSaveInvTransferPhoto);
			if (onSaveInvTransferPhotoCompletedDelegate == null)
				onSaveInvTransferPhotoCompletedDelegate = new SendOrPostCallback(OnSaveInvTransferPhotoCompleted);

			// The credential and the single photo go in the order OnBeginSaveInvTransferPhoto
			// unpacks them.
			InvokeAsync(onBeginSaveInvTransferPhotoDelegate, new object[] { credential, invTransferPhoto },
				onEndSaveInvTransferPhotoDelegate, onSaveInvTransferPhotoCompletedDelegate, userState);
		}
	}
}
