/*
 * Prepares the sales transaction page for a sales credit, sales order or sales invoice. When the
 * session names a transfer id, the page reloads that InvTransfer from the data layer, sets which
 * controls are enabled from its type, status and signature, and loads its lines. Otherwise it
 * builds a new transfer and takes its lines from an order, from invoice histories, or from an
 * empty list for the chosen account, where the user also picks a location and category. Both paths
 * then build the title, fill routes, warehouses and dates in SetupInvTransfer, recompute tax and
 * totals, and let SetLocationId rewrite the title for the location. The methods share
 * invTransferId, locationId, accountId, InvTransfer and the IsSalesCredit, IsSalesOrder and
 * IsSalesInvoice flags.
 */
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Syncfusion.SfImageEditor.XForms;
using Syncfusion.SfNumericTextBox.XForms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
        /// <summary>
        /// Being async void, callers cannot await this load or catch its errors. Any exception
        /// reaches the catch at the end, which cancels the page before reporting the error. The
        /// steps run in order: choose the id, load or create the transfer, build the title, set up
        /// the transfer, then compute totals and apply the location.
        /// </summary>
        public async void LoadSalesTransactionPage()
        {
            try
            {
                Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
                suppressOnAppearing = true;
                if (Session.CurrInvTransferId.HasValue)
                {
                    // A session id of 0 counts as no id, so 0 becomes null and the new-transaction
                    // branch runs. When the session holds no value at all, invTransferId keeps
                    // whatever it already held.
                    this.invTransferId = Session.CurrInvTransferId != 0 ? Session.CurrInvTransferId : null;
                }
                if (invTransferId.HasValue)
                {
                    InvTransfer = dal.GetInvTransfer(invTransferId.Value);
                    if (InvTransfer != null)
                    {
                        // A credit that is still in progress keeps its current control states. A
                        // credit in any other status has location, category and instructions
                        // locked, and a signed one also loses Find and Finalize.
                        if (InvTransfer.TransferTypeId == (int)TransferType.SalesCredit)
                        {
                            IsSalesCredit = true;
                            //so credits won't be "RECOVERED"
                            if (InvTransfer.TransferStatusId != (int)TransferStatus.InProgress)
                            {
                                ViewExistingTransactionSetParameters();
                                if (InvTransfer.SignatureImage != null && InvTransfer.SignatureImage.Length > 0)
                                {
                                    BtnFinalizeEnabled = false;
                                    BtnFindEnabled = false;
                                }
                            }
                        }
                        else if (InvTransfer.TransferTypeId == (int)TransferType.SalesOrder && invTransferId < 0 && (InvTransfer.SignatureImage == null || InvTransfer.SignatureImage.Length == 0))
                        {
                            // This branch takes only unsigned sales orders whose id is negative. A
                            // positive-id or signed sales order falls to the general branch below,
                            // where the signature alone decides the locks.
                            IsSalesOrder = true;
                            RaisePropertyChanged("FinalizeLabel");
                            NextDeliveryDateVisible = true;
                            // A stored delivery date of null shows today's date in the picker
                            // instead.
                            DtpNextOCSDeliveryDate = InvTransfer.DeliveryDate == null ? DateTime.Today : InvTransfer.DeliveryDate.Value;
                            if (InvTransfer.TransferStatusId != (int)TransferStatus.InProgress)
                            {
                                // A finished order is read-only apart from Finalize, which keeps
                                // its current state because only Find is switched off here.
                                ViewExistingTransactionSetParameters();
                                BtnFindEnabled = false;
                            }
                            else
                            {
                                SetParamtersForNewInvTransferForm();
                            }
                        }
                        else
                        {
                            // Invoices and the sales orders the previous branch skipped both land
                            // here. Only invoices set a flag, so such an order keeps whatever
                            // IsSalesOrder already held.
                            if (InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice)
                            {
                                IsSalesInvoice = true;
                            }
                            // A signature locks text fields, grid, Find, Finalize, category and
                            // location, but leaves Options enabled. It also marks the model as not
                            // new, and the invoice-number properties are refreshed so the view
                            // shows the number.
                            if (InvTransfer.SignatureImage != null && InvTransfer.SignatureImage.Length > 0)
                            {
                                TxtInstructionEnabled = false;
                                TxtNotesEnabled = false;
                                BtnFindEnabled = false;
                                GridSalesTransactionEnabled = false;
                                BtnOptionsEnabled = true;
                                InvTransfer.IsNew = false;
                                BtnFinalizeEnabled = false;
                                IsCategoryEnabled = false;
                                IsLocationEnabled = false;
                                RaisePropertyChanged("InvoiceOrderNumberString");
                                RaisePropertyChanged("InvoiceOrderNumberVisible");
                            }
                            else
                            {
                                SetParamtersForNewInvTransferForm();
                            }
                        }
                        if (IsSalesInvoice)
                        {
                            // Only invoices load a delivery photo. A missing photo, or one with no
                            // bytes, leaves OCSInvoiceDeliveryImageData as it was.
                            var photo = dal.GetInvTransferPhoto(InvTransfer.Id);
                            if (photo != null && photo.Photo != null && photo.Photo.Length > 0)
                            {
                                OCSInvoiceDeliveryImageData = photo.Photo;
                            }
                        }
                        // An existing transaction loads its lines by transfer id, with no order
                        // id.
                        await LoadTransaction(null, invTransferId.Value);
                    }
                    else
                    {
                        // An unknown id shows the error with that id and closes the page. The
                        // early return skips the title and setup steps, which would otherwise run
                        // against a null InvTransfer.
                        await ShowOkMessageAsync(Strings.Error, string.Format(Strings.FailedInvoiceLoading, $"transaction with Id {invTransferId.Value} not found."));
                        OnCancelClicked();
                        return;
                    }
                }
                else
                {
                    // get an invtransferId for the new sales transaction
                    invTransferId = dal.GetNextAvailableInvTransferId();
                    
                    // The new transfer starts as Open with the session's type, and later steps
                    // fill its ids and routes.
                    InvTransfer = new InvTransferModel();
                    invTransfer.MobileDeviceRecordId = GetNewMobileDeviceRecordId();
                    //this allows the selection of new account from the view
                    BtnFindEnabled = true;
                    InvTransfer.TransferStatusId = (int)TransferStatus.Open;
                    InvTransfer.TransferTypeId = Session.TransferTypeId;

                    // The label is used only in the debug lines below. If the session type matches
                    // none of the three kinds, no flag is set, the label stays empty, and the
                    // title code later treats the transfer as an invoice.
                    string transactionType = "";
                    if (Session.TransferTypeId == (int)TransferType.SalesOrder)
                    {
                        IsSalesOrder = true;
                        transactionType = "Sales Order";
                        RaisePropertyChanged("FinalizeLabel");
                    }
                    else if (Session.TransferTypeId == (int)TransferType.SalesCredit)
                    {
                        IsSalesCredit = true;
                        transactionType = "Sales Credit";
                    }
                    else if (Session.TransferTypeId == (int)TransferType.SalesInvoice)
                    {
                        IsSalesInvoice = true;
                        transactionType = "Sales Invoice";
                    }

                    // This sets Open a second time, after the type flags are chosen.
                    SetInvTransferStatusId();

                    if (!IsSalesCredit)
                    {
                        // Promotions are loaded for orders and invoices only, and accountId must
                        // hold a value here.
                        this.currentPromotions = dal.GetCurrentPromotion(accountId.Value);
                    }

                    // Lines come from one source, checked in this order: a given order id, then
                    // any invoice histories, then an empty list for a known account. With none of
                    // these, no lines are loaded.
                    if (orderId.HasValue)
                    {
                        await LoadTransaction(orderId, null);
                    }
                    else if (invoiceHistories != null && invoiceHistories.Count > 0)
                    {
                        await LoadTransactionsFromHistoryAsync();
                        
                        // Unless the PO came from an order, the location's standard PO is used
                        // when a location is set and its PO is not empty. Otherwise the account's
                        // PO is used, e.g. an empty location PO falls back to the account's.
                        if (!poFromOrder)
                        {
                            if (locationId > 0 && Location != null && !String.IsNullOrEmpty(Location.StandardPONumber))
                            {
                                PONumber = Location.StandardPONumber;
                            }
                            else
                            {
                                PONumber = Account.StandardPONumber;
                            }
                        }
                        if (IsSalesOrder)
                        {
                            AskNextOCSDeliveryDate();
                        }
                        await DebugInfo.WriteInfoLineAsync($"Creating a new {transactionType} {invTransferId} from history for account {accountId.GetValueOrDefault()}");
                    }
                    else if (accountId.HasValue)
                    {
                        // An account-only transaction starts with empty detail and display lists,
                        // which the product load and user edits fill later.
                        details = new List<InvTransferDetailModel>();
                        InvoiceDetails = new ObservableCollection<SalesInvoiceView>();

                        if (IsSalesOrder)
                        {
                            AskNextOCSDeliveryDate();
                        }

                        if (accountId.HasValue)
                        {
                            LoadGlCharge(accountId.Value);
                        }
                        if (!poFromOrder)
                        {
                            if (locationId > 0 && Location != null && !String.IsNullOrEmpty(Location.StandardPONumber))
                            {
                                PONumber = Location.StandardPONumber;
                            }
                            else 
                            {
                                PONumber = Account.StandardPONumber;
                            }
                        }
                        
                        // Both pickers start hidden and become visible only when the data layer
                        // reports categories, or locations for this account.
                        IsCategoryVisible = false;
                        IsLocationVisible = false;

                        if (dal.HasCategory())
                        {
                            LoadCategoryComboBox();
                            IsCategoryVisible = true;
                        }

                        await DebugInfo.WriteInfoLineAsync($"Creating a new {transactionType} {invTransferId} for account {accountId.GetValueOrDefault()}");
                        if (dal.HasLocation(accountId.Value))
                        {
                            IsLocationVisible = true;

                            // if the transaction is related to an OCS item indicating a specific location for the order or a scheduled "Pick-Up", set default location & prevent changing it
                            if (Session.CurrentScheduledOCSListItem != null)
                            {
                                var ocsItem = Session.CurrentScheduledOCSListItem;
                                if (Locations != null)
                                {
                                    // pickup locations do not show up in the list of locations for the account - they are pseudo locations, made up when a route does a pickup stop for a "change order"
                                    // and don't exist in the location table so an attempt to make them default for the DT does not work.
                                    LocationView matched;
                                    if (ocsItem.Location != null)
                                        matched = Locations.SingleOrDefault(t => t.Id == ocsItem.Location.Id);
                                    else
                                        matched = Locations.SingleOrDefault(t => t.Id == 0);

                                    if (matched != null)
                                    {
                                        SelectedLocationIndex = Locations.IndexOf(matched);
                                        matched.IsSelected = true;
                                    }
                                }
                                // The picker stays editable only while SelectedLocationIndex is
                                // negative, meaning no match was preselected above.
                                IsLocationEnabled = SelectedLocationIndex < 0;
                                LocationChoiceLabel = Strings.LocationForScheduledOCS;
                            }
                            else
                            {
                                // When OcsTransactionsRequireLocation is set, every label gets the
                                // required-location note. Invoices use the plural label when
                                // CanSelectMultipleLocations is set.
                                string orderLabelAddendum = OcsTransactionsRequireLocation ? " A location is required." : "";
                                if (Session.TransferType == TransferType.SalesOrder)
                                {
                                    LocationChoiceLabel = Strings.ChooseNewSalesOrderLocation + orderLabelAddendum;
                                }
                                else if (Session.TransferType == TransferType.SalesInvoice)
                                {
                                    LocationChoiceLabel = (CanSelectMultipleLocations ? Strings.ChooseNewSalesInvoiceLocations : Strings.ChooseNewSalesInvoiceLocation) + orderLabelAddendum;
                                }
                                else if (Session.TransferType == TransferType.SalesCredit)
                                {
                                    LocationChoiceLabel = Strings.ChooseNewSalesCreditLocation + orderLabelAddendum;
                                }
                            }
                        }
                        else
                        {
                            LocationChoiceLabel = Strings.NoLocations;
                        }

                        // The location popup runs only until account details are loaded. For
                        // credits its result is not used here and no products load. For orders and
                        // invoices, products load only when the popup returns true, and the
                        // delivery date is asked either way.
                        if (!accountDetailsLoaded)
                        {
                            bool selectLocationResult = await ShowLocationsSelectionPopup();

                            if (!IsSalesCredit)
                            {
                                if (selectLocationResult)
                                {
                                    accountDetailsLoaded = true;
                                    LoadAccountProducts();
                                }
                                AskNextOCSDeliveryDate();
                            }
                        }
                    }
                }

                // On the new path this is the session's type, which was copied into InvTransfer
                // above.
                transferType = (TransferType)InvTransfer.TransferTypeId;

                // Credit is checked first, then order, and everything else is titled as an
                // invoice. For example, id 42 with AccountName "North Depot" gives "Sales Invoice
                // #42 - North Depot".
                if (IsSalesCredit)
                {
                    if (invTransferId.HasValue)
                    {
                        Title = string.Format("Sales Credit #{0} - {1}", invTransferId.Value, AccountName);
                    }
                    else
                    {
                        Title = string.Format("Sales Credit - {0}", AccountName);
                    }
                }
                else if (IsSalesOrder)
                {
                    if (invTransferId.HasValue)
                    {
                        Title = string.Format("Sales Order #{0} - {1}", invTransferId.Value, AccountName);
                    }
                    else
                    {
                        Title = string.Format("Sales Order - {0}", AccountName);
                    }
                }
                else
                {
                    if (invTransferId.HasValue)
                    {
                        Title = string.Format("Sales Invoice #{0} - {1}", invTransferId.Value, AccountName);
                    }
                    else
                    {
                        Title = string.Format("Sales Invoice - {0}", AccountName);
                    }
                }

                // With Find disabled the account is fixed, so the location's name is appended,
                // e.g. " @ Lobby". Single throws unless exactly one of the account's locations has
                // that id.
                if (!BtnFindEnabled)
                {
                    StringBuilder t = new StringBuilder(Title ?? "");
                    if (locationId.HasValue)
                    {
                        int selectedLocationId = locationId.Value;
                        string locationName = dal.GetLocation(accountId.Value).ToList().Where(l => l.Id == selectedLocationId).Single().Description;
                        t.AppendFormat(" @ {0}", locationName);
                        Title = t.ToString();
                    }
                }

                // The load is logged when a positive location is set or the transaction is
                // single-location. A null locationId compares as not greater than 0.
                if (locationId > 0 || !IsMultiLocation)
                {
                    await DebugInfo.WriteInfoLineAsync($"InvTransfer {invTransferId} loaded for location {locationId}");
                }

                // Setup runs after the location is chosen, so a new order can take its route from
                // that location.
                SetupInvTransfer();

                // The delivery photo goes into invoice emails when either the location or the
                // account asks for it.
                invTransfer.IncludeDeliveryPhotoInSalesInvoiceEmails = (Location != null && Location.IncludeDeliveryPhotoInSalesInvoiceEmails) || Account.IncludeDeliveryPhotoInSalesInvoiceEmails;
                
                // all code paths have adjusted the total & this is best done after the location is determined for a new transaction
                SetSalesTaxTotal();
                SetInvoiceTotal();
                // When the location picker is visible, this replaces the title built above with
                // the type and location form.
                SetLocationId(InvTransfer.LocationId);

                if (InvoiceDetails.Count > 0)
                {
                    // A stored sort of 0 keeps the loaded order, and any positive value is cast to
                    // ProductSort.
                    var sort = Depends.Preferences.GetInt("SalesTransactionSort", 0);
                    if (sort > 0)
                    {
                        SortInvoiceDetails((ProductSort)sort);
                    }
                }

                // These derived properties depend on the state set above, so the view is told to
                // read them again.
                RaisePropertyChanged("HamburgerList");
                RaisePropertyChanged("IsPantryService");
                RaisePropertyChanged("InventoryHeaderWidth");
                RaisePropertyChanged("InventoryColumnVisible");
                RaisePropertyChanged("PantryServiceInfoLabelText");
            }
            catch (Exception e)
            {
                // The page is cancelled first, so a failed load never leaves a half-built
                // transaction on screen.
                OnCancelClicked();
                await HandleExceptionAsync(e, nameof(LoadSalesTransactionPage));
            }
        }

        /// <summary>
        /// Does nothing unless a location id is given and the location picker is visible. Otherwise
        /// it stores the id and rebuilds the title as the type name plus the location. That drops
        /// the "#id - account" part, e.g. "Sales Order @ Lobby", or "Sales Order @ MULTI LOCATION".
        /// With Locations set but Location null, the title becomes the bare type name.
        /// </summary>
        private void SetLocationId(int? locationId)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                if (locationId.HasValue && IsLocationVisible)
                {
                    this.locationId = locationId.Value;
                    if (Locations != null)
                    {
                        StringBuilder t = new StringBuilder();
                        if (IsSalesCredit)
                        {
                            t.Append("Sales Credit");
                        }
                        else if(IsSalesOrder)
                        {
                            t.Append("Sales Order");
                        }
                        else
                        {
                            t.Append("Sales Invoice");
                        }
                        if (Location != null)
                        {
							// When nothing is selected yet, the current Location is marked
							// selected. The selection is then taken from every entry in Locations
							// flagged IsSelected, so it also includes one preselected during
							// loading.
							if (LocationsSelected == null) 
                            {
								Location.IsSelected = true;
                                LocationsSelected = Locations.Where(l => l.IsSelected == true).ToList();
                            }
                            // For a multi-location transaction the index is counted within the
                            // selected list, otherwise within all locations. It is -1 when
                            // Location is absent from that list.
                            SelectedLocationIndex = IsMultiLocation ? LocationsSelected.IndexOf(Location) : Locations.IndexOf(Location) ;

                            if (IsMultiLocation)
                            {
                                t.AppendFormat(" @ MULTI LOCATION");
                            }
                            else
                            {
                                t.AppendFormat(" @ {0}", Location.Description);
                            }
                        }
                        Title = t.ToString();
                        RaisePropertyChanged("TitleColor");
                    }
                    
                }
            }
            catch (Exception exc)
            {
                HandleException(exc, nameof(SetLocationId));
            }
        }

        /// <summary>
        /// Fills the category picker from the data layer. It adds a blank entry with id 0 only when
        /// at least one category exists, so an empty result leaves Categories unchanged. A stored
        /// category is selected by id. Otherwise a positive default is tried from the location,
        /// then from the account. Single throws if the stored id is missing, and that error goes to
        /// HandleException.
        /// </summary>
        private void LoadCategoryComboBox()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var categories = dal.GetSalesTransferCategory();

                if (categories.Count() > 0)
                {
                    categories.Add(new InvTransferCategoryModel()
                    {
                        Id = 0,
                        Description = " ",
                    });

                    Categories = categories;
                    if (InvTransfer != null && InvTransfer.InvTransferCategoryId != null)
                    {
                        var cat = Categories.Where(c => c.Id == InvTransfer.InvTransferCategoryId.Value).Single();
                        SelectedCategoryIndex = Categories.IndexOf(cat);
                    }
                    else
                    {
                        // see if we can default a category for the sales transaction, so it displays correctly in the combobox
                        InvTransferCategoryModel cat = null;
                        // The account default is used only when the location has no positive
                        // default. Both are skipped when no match is found by SingleOrDefault,
                        // leaving the selection as it was.
                        if (Location != null)
                        {
                            int? catId = Location.DefaultInvTransferCategoryId;
                            if (catId > 0)
                            {
                                cat = categories.SingleOrDefault(t => t.Id == catId);
                            }
                            else if (accountId.HasValue)
                            {
                                catId = Account.DefaultInvTransferCategoryId;
                                if (catId > 0)
                                {
                                    cat = categories.SingleOrDefault(t => t.Id == catId);
                                }
                            }
                        }
                        else if (accountId.HasValue)
                        {
                            int catId = Account.DefaultInvTransferCategoryId;
                            if (catId > 0)
                            {
                                cat = categories.SingleOrDefault(t => t.Id == catId);
                            }
                        }
                        if (cat != null)
                        {
                            SelectedCategoryIndex = Categories.IndexOf(cat);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                HandleException(exc, nameof(LoadCategoryComboBox));
            }
        }

        /// <summary>
        /// Requires invTransferId to have a value. Otherwise .Value throws, HandleException reports
        /// it, and none of the fields below are set. The type id is rewritten from the flags, so it
        /// always agrees with the chosen kind.
        /// </summary>
        private void SetupInvTransfer()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                InvTransfer.Id = invTransferId.Value;
                if (IsSalesOrder)
                {
                    InvTransfer.TransferTypeId = (int)TransferType.SalesOrder;
                    // A new, unsynced order takes the route from its location when that is set,
                    // and from the account otherwise.
                    if (InvTransfer.Id <= 0 && ((Location != null && Location.RouteId != 0) || Account.RouteId != 0) && !InvTransfer.SyncingStarted)
                    {
                        InvTransfer.Source_RouteId = (Location != null && Location.RouteId != 0) ? Location.RouteId : Account.RouteId;
                    }
                }
                else if (IsSalesCredit)
                {
                    InvTransfer.TransferTypeId = (int)TransferType.SalesCredit;
                    // A credit returns stock to the driver. Its destination route changes only
                    // until syncing starts, but its destination warehouse is set to the driver's
                    // on every call.
                    if (!InvTransfer.SyncingStarted)
                    {
                        InvTransfer.Dest_RouteId = RouteDriver.Id;
                    }
                    InvTransfer.Dest_WarehouseId = RouteDriver.WarehouseId;
                }
                else
                {
                    InvTransfer.TransferTypeId = (int)TransferType.SalesInvoice;
                }
                
                // Until syncing starts, the dates, account and location are refreshed. For
                // example, a new order with id -3 whose location has RouteId 7 keeps route 7. A
                // new order with no route from location or account falls back to the driver's id
                // through ??, and an existing invoice always gets the driver's id.
                if (!InvTransfer.SyncingStarted)
                {
                    // A new sales order keeps the route that it took above; the others take the driver's.
                    InvTransfer.Source_RouteId = IsSalesOrder && InvTransfer.Id <= 0 ? InvTransfer.Source_RouteId ?? RouteDriver.Id : RouteDriver.Id;
                    InvTransfer.Source_WarehouseId = RouteDriver.WarehouseId;
                    InvTransfer.TransferDate = DateTime.Today;
                    InvTransfer.DateCreated = DateTime.Now;
                    InvTransfer.AccountId = accountId.Value;
                    if (locationId.HasValue)
                    {
                        InvTransfer.LocationId = locationId.Value;
                    }
                }
                // The delivery date and GL code are reset on every call, even after syncing has
                // started.
                InvTransfer.DeliveryDate = DateTime.Today;
                InvTransfer.InvGLCodeId = null;

                // A given order id is stored. Without one, orders and credits have OrderId cleared
                // while invoices keep theirs.
                if (orderId != null)
                {
                    InvTransfer.OrderId = orderId.Value;
                }
                else if (InvTransfer.TransferTypeId != (int)TransferType.SalesInvoice)
                {
                    InvTransfer.OrderId = null;
                }

            }
            catch (Exception exc)
            {
                HandleException(exc, nameof(SetupInvTransfer));
            }
        }

        /// <summary>
        /// An existing transaction keeps its location, category and delivery instructions.
        /// </summary>
        private void ViewExistingTransactionSetParameters()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // Find and Finalize are left as they are; callers change them based on the signature.
            IsLocationEnabled = false;
            IsCategoryEnabled = false;
            TxtInstructionEnabled = false;
        }

        private void SetParamtersForNewInvTransferForm()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // Every editing control is enabled, including Find and Finalize. Options and
            // TxtNotesEnabled locks from a signature are not handled here, since only unsigned
            // transactions reach this.
            BtnFindEnabled = true;
            BtnFinalizeEnabled = true;
            IsLocationEnabled = true;
            IsCategoryEnabled = true;
            TxtInstructionEnabled = true;
            TxtNotesEnabled = true;
            GridSalesTransactionEnabled = true;
        }

        /// <summary>
        /// A transaction made on the device is open until it is saved in progress or finalized.
        /// </summary>
        private void SetInvTransferStatusId()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // The status is set to Open whatever it was before. The new-transaction path calls
            // this after choosing the type.
            InvTransfer.TransferStatusId = (int)TransferStatus.Open;
        }
    }
}
