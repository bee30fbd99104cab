/*
 * Finalizes a sales order, invoice or credit on the device, then sends it to the server.
 * OnFinalizeClicked passes a series of gates: PO number, zero-price confirmation, non-empty
 * details, signature, optional payment and delivery-photo popups, and location. Each popup is
 * awaited through a TaskCompletionSource held in a field or in Session, and a failed gate either
 * returns or calls ResetAdditionalSalesInvoiceDetails. After the gates it writes the transaction
 * and details locally, may print, and calls SynchronizeOCSTransactions, which sends the current
 * transaction and those linked to it through OrderId one at a time and stops at the first failure.
 * It then settles the originating sales order's back-order state, syncs again, refreshes the cache
 * and closes the view, with finalizeClicked and IsBusy shared across all these steps.
 */
using CommunityToolkit.Mvvm.Input;
using MobileXApiModel.Model;
using Syncfusion.Data.Extensions;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {

        /// <summary>
        /// Entry point for finalizing. The finalizeClicked flag turns a second call that arrives
        /// while the first is still awaiting into a log-only call, and the finally block clears the
        /// flag when the running call ends, whatever path it took.
        /// </summary>
        private async Task OnFinalizeClicked()
        {

            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName(nameof(OnFinalizeClicked))}");


            if (!finalizeClicked)
            {
                finalizeClicked = true;

                try
                {
                    // IsBusy is raised and the 100 ms delay yields before the heavier work, giving
                    // the UI a turn to show the busy state; the same delay follows most busy-flag
                    // changes in this file.
                    IsBusy = true;
                    await Task.Delay(100);

                    // Credits skip the PO check. For other types the location's PONumberRequired
                    // wins over the account's, and the account is consulted only when Location is
                    // null; with both null no PO is required.
                    if (InvTransfer.TransferTypeId != (int)TransferType.SalesCredit)
                    {
                        var requirePO = false;
                        if (Location != null)
                        {
                            requirePO = Location.PONumberRequired;
                        }
                        else if (Account != null)
                        {
                            requirePO = Account.PONumberRequired;
                        }
                        // A missing or empty PO number stops the finalize here; the finally block
                        // still clears finalizeClicked and IsBusy.
                        if (requirePO && string.IsNullOrEmpty(InvTransfer.PONumber))
                        {
                            await ShowOkMessageAsync(Strings.Error, "A PO Number is required for this invoice");
                            return;
                        }
                    }

                    // AskAboutZeroPriceProduct returns false only when the user declines the
                    // zero-price question, and in that case the method ends without a message.
                    if (await AskAboutZeroPriceProduct())
                    {
                        // This check runs after the zero-price question, so an empty list is
                        // reported only once the user has passed that question.
                        if (details.Count == 0)
                        {
                            await ShowOkMessageAsync("No Products", "You have no products selected");
                            return;
                        }

                        // A negative Id marks a transaction that exists only on the device (the
                        // local insert below uses the same test), and such sales orders are
                        // flagged CreatedOnMobile.
                        if (InvTransfer.TransferTypeId == (int)TransferType.SalesOrder && InvTransfer.Id < 0)
                        {
                            InvTransfer.CreatedOnMobile = true;
                        }


                        bool signatureSet = false;
                        // Sales orders need no signature. For the others a fresh
                        // TaskCompletionSource goes into Session.SignatureTask, and the previous
                        // signature and name are cleared before the signature page is pushed, so
                        // values from an earlier transaction cannot be taken for this one. The
                        // await ends only when that task is completed, and its bool becomes
                        // signatureSet.
                        if (InvTransfer.TransferTypeId != (int)TransferType.SalesOrder)
                        {
                            var tcs = new TaskCompletionSource<bool>();
                            Session.SignatureTask = tcs;

                            Session.Signature = null;
                            Session.SignatureName = string.Empty;
                            suppressOnAppearing = true;
                            await Nav.PushModalAsync(App.Locator.SignatureView, true);

                            signatureSet = await tcs.Task;
                        }

                        // Both popup completion sources are cleared here, so none from an earlier
                        // attempt is still set when the popups below create new ones.
                        paymentInfoTaskCompletionSource = null;
                        OCSInvoiceDeliveryPhotoTaskCompletionSource = null;
                         
                        // Only a confirmed, non-null signature, or a sales order, goes further;
                        // otherwise the method falls through to finally with nothing saved.
                        if ((signatureSet && Session.Signature != null) || InvTransfer.TransferTypeId == (int)TransferType.SalesOrder)
                        {
                            if (InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice || InvTransfer.TransferTypeId == (int)TransferType.SalesCredit)
                            {
                                // Local invoices and credits (Id < 0) with no number get one from
                                // dal.GenerateInvoiceNumber. A number already set is kept, so a
                                // second finalize attempt after a reset reuses it.
                                if (InvTransfer.Id < 0 && string.IsNullOrEmpty(InvTransfer.InvoiceNumber))
                                {
                                    //Generate an invoice number for local sales invoices
                                    InvTransfer.InvoiceNumber = dal.GenerateInvoiceNumber();
                                }
                            }

                            // The signature is copied onto the transaction for every type except
                            // sales orders, and HamburgerList is re-raised so bindings that depend
                            // on the signature refresh.
                            if (Session.Signature != null && InvTransfer.TransferTypeId != (int)TransferType.SalesOrder)
                            {
                                InvTransfer.SignatureImage = Session.Signature;
                                RaisePropertyChanged(nameof(HamburgerList));
                            }


                            // paymentSet starts true only when both PaymentBy and AmountRecieved
                            // are present. For an invoice missing either one, on an account with
                            // MobileXRequireSalesInvoicePaymentInfo, the payment popup is shown
                            // and its task result replaces paymentSet. IsBusy is lowered while the
                            // popup waits and raised again afterwards, and the source is cleared
                            // once it completes.
                            var paymentSet = InvTransfer.PaymentBy != null && InvTransfer.AmountRecieved != null;
                            var paymentPopupShown = false;
                            if (InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice)
                            {
                                if (InvTransfer.PaymentBy == null || InvTransfer.AmountRecieved == null)
                                {
                                    if (Account.MobileXRequireSalesInvoicePaymentInfo)
                                    {

                                        //Ask about payment signature for OCS sales invoices
                                        paymentPopupShown = true;
                                        paymentInfoTaskCompletionSource = new TaskCompletionSource<bool>();
                                        ShowTakePaymentPopup = true;
                                        IsBusy = false;

                                        await Task.Delay(100);
                                        paymentSet = await paymentInfoTaskCompletionSource.Task;
                                        paymentInfoTaskCompletionSource = null;
                                        IsBusy = true;
                                        await Task.Delay(100);
                                    }
                                }

                            }

                            // Without the popup, a missing PaymentBy defaults to NoPayment. When
                            // the popup was shown, PaymentBy is left as the popup left it, even if
                            // still null.
                            if (!paymentPopupShown && InvTransfer.PaymentBy == null)
                            {
                                InvTransfer.PaymentBy = (int)PaymentType.NoPayment;
                            }

                            // The signature name is copied only when one was entered, so an empty
                            // entry does not overwrite a name already on the transaction.
                            if (!string.IsNullOrEmpty(Session.SignatureName))
                            {
                                InvTransfer.SignatureName = Session.SignatureName;
                            }


                            // Payment gate: a sales invoice on an account requiring payment info
                            // continues only with paymentSet, and every other case passes. Failing
                            // it reaches the else below, which calls
                            // ResetAdditionalSalesInvoiceDetails so the next attempt asks for the
                            // signature and payment again.
                            if (InvTransfer.TransferTypeId != (int)TransferType.SalesInvoice || !Account.MobileXRequireSalesInvoicePaymentInfo || paymentSet)
                            {
                                // Image data that already exists counts as a delivery photo taken.
                                // The popup is shown only for sales invoices whose account
                                // requires the photo and that have no image yet; its task result
                                // decides the gate below, with the same IsBusy handling as the
                                // payment popup.
                                var ocsInvoiceDeliveryImageSet = OCSInvoiceDeliveryImageData != null;
                                if (InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice && Account.MobileXRequireSalesInvoiceDeliveryPhoto && OCSInvoiceDeliveryImageData == null)
                                {
                                    //Ask about OCS InvoiceDelivery photo for OCS sales invoices
                                    OCSInvoiceDeliveryPhotoTaskCompletionSource = new TaskCompletionSource<bool>();
                                    ShowTakeSalesInvoiceDeliveryPhotoPopup = true;
                                    IsBusy = false;

                                    await Task.Delay(100);
                                    ocsInvoiceDeliveryImageSet = await OCSInvoiceDeliveryPhotoTaskCompletionSource.Task;
                                    OCSInvoiceDeliveryPhotoTaskCompletionSource = null;
                                    IsBusy = true;
                                    await Task.Delay(100);
                                }

                                if (InvTransfer.TransferTypeId != (int)TransferType.SalesInvoice || !Account.MobileXRequireSalesInvoiceDeliveryPhoto || ocsInvoiceDeliveryImageSet)
                                {

                                    SetInvTransferParameters();

                                    //Do not resest the account if we start the sync from another 
                                    //transaction in the same account (like change order)
                                    if (!InvTransfer.SyncingStarted)
                                    {
                                        // LocationId takes the single Location's Id. With no
                                        // Location, or when IsMultiLocation is true even with
                                        // Location set, it is null.
                                        if (Location != null && !IsMultiLocation)
                                        {
                                            InvTransfer.LocationId = Location.Id;
                                        }
                                        else
                                        {
                                            InvTransfer.LocationId = null;
                                        }


                                        // When OCS transactions need a location and a
                                        // single-location transaction still has none,
                                        // AskForLocationSelection may prompt the user. A false
                                        // result returns before anything is written locally.
                                        if (OcsTransactionsRequireLocation)
                                        {
                                            if (!InvTransfer.LocationId.HasValue && !IsMultiLocation)
                                            {
                                                var continueSave = await AskForLocationSelection();
                                                if (!continueSave)
                                                {
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                    // A negative SelectedCategoryIndex means no category. A
                                    // non-negative value indexes Categories directly, so it must
                                    // be below Categories.Count(); an empty or null Categories
                                    // always clears the category.
                                    if (Categories != null && Categories.Count() > 0)
                                    {
                                        if (SelectedCategoryIndex < 0)
                                        {
                                            InvTransfer.InvTransferCategoryId = null;
                                        }
                                        else
                                        {
                                            InvTransfer.InvTransferCategoryId = Categories[SelectedCategoryIndex].Id;
                                        }
                                    }
                                    else
                                    {
                                        InvTransfer.InvTransferCategoryId = null;
                                    }

                                    // Only an empty note is filled: from Location when locationId
                                    // is positive, otherwise from Account. A note already on the
                                    // transaction is kept.
                                    if (string.IsNullOrEmpty(InvTransfer.ArProcessNote))
                                    {
                                        if (Location != null && locationId > 0)
                                        {
                                            InvTransfer.ArProcessNote = Location.ArProcessNote;
                                        }
                                        else if (Account != null)
                                        {
                                            InvTransfer.ArProcessNote = Account.ArProcessNote;
                                        }
                                    }

                                    // Set once the local insert or update has succeeded, and read
                                    // by the catch below.
                                    var transactionUpdateComplete = false;
                                    try
                                    {
                                        // A new local transaction that is still Open is inserted.
                                        // Any other transaction is forced to Open and written
                                        // through UpdateInsertInvTransferDetail. Only details with
                                        // a positive ProductId are written.
                                        if (InvTransfer.Id < 0 && InvTransfer.TransferStatusId == (int)TransferStatus.Open)
                                        {
                                            var localDetails = details.Where(d => d.ProductId > 0).ToList();

                                            // When InsertInvTransfer returns 0, the transaction
                                            // takes the next free Id from dal, and invTransferId
                                            // is kept equal to it because
                                            // SynchronizeOCSTransactions selects by that field.
                                            // Every detail, including those with ProductId <= 0,
                                            // gets the new InvTransferId and a fresh detail Id,
                                            // and the insert is repeated once with a filtered list
                                            // rebuilt from the renumbered details.
                                            if (dal.InsertInvTransfer(InvTransfer, localDetails, false) == 0)
                                            {
                                                invTransfer.Id = dal.GetNextAvailableInvTransferId();
                                                invTransferId = invTransfer.Id;

                                                details.ForEach(t =>
                                                {
                                                    t.InvTransferId = invTransfer.Id;
                                                    t.Id = dal.GetNextAvailableInvTransferDetailId();
                                                });

                                                localDetails = details.Where(d => d.ProductId > 0).ToList();
                                                dal.InsertInvTransfer(InvTransfer, localDetails, false);
                                            }


                                            transactionUpdateComplete = true;
                                        }
                                        else
                                        {
                                            //This is a sales order that wes moved to an invoice
                                            invTransfer.TransferStatusId = (int)TransferStatus.Open;

                                            transactionUpdateComplete = UpdateInsertInvTransferDetail();
                                        }


                                        //Check to see if account has a sales invoice
                                        if (!Account.HasScheduledInvTransfer)
                                        {
                                            // The account is marked in the local store only when
                                            // its HasScheduledInvTransfer flag is not already set.
                                            dal.UpdateAccountHasInvTransfer(Account.Id);
                                        }

                                        // Uses InvTransfer.Id after any renumbering above, so the
                                        // rates attach to the final Id.
                                        InsertUpdateDeliveryRates(InvTransfer.Id);

                                        if (invTransfer.TransferTypeId == (int)TransferType.SalesOrder && RouteDriver.AllowOCSPriceOverride)
                                        {
                                            // Sales orders are flagged to use order prices only
                                            // when the route driver allows OCS price overrides.
                                            dal.UpdateInvTransferInvoiceUsesOrderPrice(invTransfer.Id, true);
                                        }

                                        var company = dal.GetCompanyInfo();


                                        //Lets print the parperwork
                                        if (InvTransfer.TransferTypeId != (int)TransferType.SalesOrder && dal.HasPrintOption(accountId.Value, locationId))
                                        {

                                            // Printing runs only for invoices and credits whose
                                            // account and location have a print option. DSD views
                                            // are attached only when the built model asks for the
                                            // DSD style. A print failure is shown and logged by
                                            // the inner catch and does not stop the finalize.
                                            var printer = new ZebraPrinterHelper();
                                            var printModel = BuildPrintModel();

                                            if (printModel.UseDSDInvoiceStyle)
                                            {
                                                printModel.DSDViews = SetupDSDInvoiceView();
                                            }

                                            await Task.Delay(100);

                                            try
                                            {
                                                // PrintToZebraPrinter can report an error through
                                                // PrintException instead of throwing, and rethrowing
                                                // it sends it to the catch below. A false result
                                                // with no exception is shown as a connection
                                                // warning.
                                                var printed = await printer.PrintToZebraPrinter(printModel, dal);
                                                if (printer.PrintException != null)
                                                {
                                                    throw printer.PrintException;
                                                }

                                                if (!printed)
                                                {
                                                    await ShowOkMessageAsync(Strings.ConnectionWarning, Strings.CouldNotConnectToPrinter);
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                await ShowOkMessageAsync(Strings.Error, "There was an error printing: " + e.Message);
                                                await DebugInfo.WriteErrorLineAsync("OnFinalizeClicked error: " + e.ToString());
                                            }
                                        }

                                        // UpdateInsertInvTransferDetail runs again after printing
                                        // on every path, including new inserts. A false result
                                        // resets the invoice extras and returns before any sync,
                                        // so the transaction stays saved locally only.
                                        transactionUpdateComplete = UpdateInsertInvTransferDetail();
                                        if (!transactionUpdateComplete)
                                        {
                                            ResetAdditionalSalesInvoiceDetails();
                                            return;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // We need to know if insert transaction and insert transaction detail were successful
                                        // before we further manipulate any of those objects
                                        // if it the error was with trying to capture invoice signature before or got the backorder popup by a user who decided to hit cancel
                                        // we don't want to throw an exception for something that was successfull, e.g. would cause the transaction to
                                        // double save
                                        if (transactionUpdateComplete)
                                        {
                                            throw;
                                        }
                                        // A failure before the local write finished is shown and
                                        // logged, and the method returns without syncing or
                                        // closing the view.
                                        await ShowOkMessageAsync(Strings.Error, "There was an error: " + e.Message);
                                        await DebugInfo.WriteErrorLineAsync("OnFinalizeClicked error: " + e.ToString());
                                        return;
                                    }


                                    // A scheduled list item tied to this transaction is marked
                                    // Completed and cleared from Session once the local save is
                                    // done and before sync, so it counts as done whatever the sync
                                    // result.
                                    if (Session.CurrentScheduledOCSListItem != null)
                                    {
                                        Session.CurrentScheduledOCSListItem.Completed = true;
                                        Session.CurrentScheduledOCSListItem = null;
                                    }

                                    // GetValueOrDefault logs 0 when invTransferId is null.
                                    await DebugInfo.WriteInfoLineAsync($"Finalized updates for sales transaction {invTransferId.GetValueOrDefault()}");
                                    //Lets commit/sync the sales transactions

                                    var updatedSuccessfully = await SynchronizeOCSTransactions();
                                    // Back-order handling runs only after a successful sync of an
                                    // invoice or credit made from a sales order, that is, with
                                    // OrderId set. An OrderId of 0 gives no order, and nothing
                                    // further happens.
                                    if (updatedSuccessfully && InvTransfer.OrderId.HasValue && InvTransfer.TransferTypeId != (int)TransferType.SalesOrder)
                                    {
                                        //Just in case the user decided to get creative and close/reopen the sales order
                                        //We have to grab it again
                                        var salesOrder = InvTransfer.OrderId == 0 ? null : dal.GetAccountInvTransfer(InvTransfer.OrderId.Value, out orderDetails);
                                        // BackOrderOptionId 1 changes nothing. 2 sets the order's
                                        // status to 2 and IsNew without asking. Any other value
                                        // asks the back-order question and does the same only when
                                        // the answer is no. When the invoice matches the order,
                                        // the order gets status 2 and IsNew without any question.
                                        if (salesOrder != null)
                                        {
                                            //Determin what to do about the backorder situation
                                            //in this case options are 
                                            // 1) technically the sales order is complete.
                                            // 2) backorder the difference and finalize the sales order
                                            // 3) backorder the difference and leave the sales order open
                                            if (!IsMatchSalesOrderAndSalesInvoice())
                                            {
                                                if (Account.BackOrderOptionId != 1)
                                                {
                                                    if (Account.BackOrderOptionId == 2)
                                                    {
                                                        dal.UpdateInvTransferStatus(2, InvTransfer.OrderId.Value);
                                                        dal.UpdateInvTransferIsNew(true, InvTransfer.OrderId.Value);
                                                    }
                                                    else if (await AskQuestionAsync(Strings.BackOrder, Strings.AskBackOrder) == false)
                                                    {
                                                        dal.UpdateInvTransferStatus(2, InvTransfer.OrderId.Value);
                                                        dal.UpdateInvTransferIsNew(true, InvTransfer.OrderId.Value);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                dal.UpdateInvTransferStatus(2, InvTransfer.OrderId.Value);
                                                dal.UpdateInvTransferIsNew(true, InvTransfer.OrderId.Value);
                                            }
                                            // Runs for every order fetched, whichever branch ran
                                            // above. The second SynchronizeOCSTransactions call
                                            // sends these order changes, and its result is not
                                            // checked.
                                            dal.SetInvoiceCreated(salesOrder.Id);
                                            await SynchronizeOCSTransactions();
                                        }
                                    }

                                    // The cache is rebuilt from the store after both syncs, so it
                                    // reflects the order updates above.
                                    DataCache.InvTransfers = dal.GetInvTransfers();

                                    await Utility.UpdateGpsLocationData();

                                    await DebugInfo.SyncDebugInfo();

                                    // The view closes even when sync returned false, because by
                                    // this point the transaction is saved locally.
                                    await CloseView();
                                }
                                else
                                {
                                    // The delivery-photo gate failed; the signature and payment
                                    // are cleared so the next attempt starts those steps over.
                                    ResetAdditionalSalesInvoiceDetails();
                                }
                            }
                            else
                            {
                                // The payment gate failed; same reset as for the photo gate.
                                ResetAdditionalSalesInvoiceDetails();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception not handled inside, including the one rethrown by the inner
                    // catch, is shown and logged here, and finally then clears finalizeClicked and
                    // IsBusy.
                    await ShowOkMessageAsync(Strings.Error, "There was an error: " + e.Message);
                    await DebugInfo.WriteErrorLineAsync("OnFinalizeClicked error: " + e.ToString());
                }
                finally
                {
                    finalizeClicked = false;
                    IsBusy = false;
                }
            }
            else
            {
                // The second call only logs and returns without touching IsBusy.
                await DebugInfo.WriteErrorLineAsync("well yup.  i was able to double click", true);
                return;
            }
            // The double-click path returns before this line, so it leaves the running call's flag set.
            finalizeClicked = false;
        }

        /// <summary>
        /// Undoes what finalize collected, but only for sales invoices: the signature in Session
        /// and on the transaction, plus the payment fields when the account requires payment info.
        /// Other types keep their signature.
        /// </summary>
        private void ResetAdditionalSalesInvoiceDetails()
        {
            if (InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice)
            {
                Session.Signature = null;
                InvTransfer.SignatureImage = null;
                if (Account.MobileXRequireSalesInvoicePaymentInfo)
                {
                    ClearPaymentDetails();
                }
                RaisePropertyChanged(nameof(HamburgerList));
            }
        }

        /// <summary>
        /// Returns true after setting invTransfer.LocationId from the first selected entry in
        /// LocationsSelected, with null treated as an empty list. If none is selected it lowers
        /// IsBusy, warns, and shows the popup with IsSelectingLocationOnFinalize set, which
        /// switches AddAccountDetailsLabel. It then reads LocationsSelected again and returns false
        /// if there is still no selection. The popup's own bool result is not used here.
        /// </summary>
        private async Task<bool> AskForLocationSelection()
        {
            var location = (LocationsSelected ?? new List<LocationView>()).Where(t => t.IsSelected).FirstOrDefault();
            if (location != null)
            {
                invTransfer.LocationId = location.Id;
            }
            else
            {
                IsBusy = false;
                await ShowOkMessageAsync("Error", "A Location is required, but is not found. Please select the location");
                IsSelectingLocationOnFinalize = true;
                await ShowLocationsSelectionPopup();
                IsSelectingLocationOnFinalize = false;

                location = (LocationsSelected ?? new List<LocationView>()).Where(t => t.IsSelected).FirstOrDefault();
                if (location != null)
                {
                    invTransfer.LocationId = location.Id;
                }
                else
                {
                    await ShowOkMessageAsync("Error", "There was an issue setting the location. Cancel and try again");

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Shows the location popup and waits for it. True when the driver confirmed the choice and
        /// asked for the account products.
        /// </summary>
        private async Task<bool> ShowLocationsSelectionPopup()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName(nameof(ShowLocationsSelectionPopup))}");
            // A new source replaces any earlier one, and the await ends when OnSelectLocationsDone
            // calls TrySetResult on it.
            selectLocationsTaskCompletionSource = new TaskCompletionSource<bool>();
            SelectLocationsPopupVisible = true;
            return await selectLocationsTaskCompletionSource.Task;
        }

        /// <summary>
        /// Finishes the location popup. On confirm, choosing more than one location while
        /// CanSelectMultipleLocations is false shows a warning and returns without hiding the popup
        /// or completing the task, so the caller keeps waiting while the user changes the choice.
        /// Cancelling leaves the current selection unchanged.
        /// </summary>
        private async Task OnSelectLocationsDone(bool confirmed)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName(nameof(OnSelectLocationsDone))}");
            try
            {
                if (confirmed)
                {
                    var selected = (Locations ?? new List<LocationView>()).Where(l => l.IsSelected).ToList();
                    if (selected.Count > 1 && !CanSelectMultipleLocations)
                    {
                        await ShowOkMessageAsync(Strings.Warning, Strings.SelectALocation);
                        return;
                    }

                    // IsMultiLocation is true only for two or more picks. A detail collection is
                    // added only for ids not already present, so lines already entered for a
                    // location are kept; the first pick becomes the current location.
                    LocationsSelected = selected;
                    IsMultiLocation = selected.Count > 1;
                    if (IsMultiLocation)
                    {
                        selected.Where(l => !MultiLocationInvoiceDetails.ContainsKey(l.Id)).ToList()
                            .ForEach(l => MultiLocationInvoiceDetails.Add(l.Id, new System.Collections.ObjectModel.ObservableCollection<SalesInvoiceView>()));
                    }
                    if (selected.Count > 0)
                    {
                        SetLocationId(selected.First().Id);
                    }
                }

                SelectLocationsPopupVisible = false;
                // Completes with true only when confirmed and LoadAccountLocationProducts is set.
                // The null-conditional skips the call when no popup is waiting, and TrySetResult
                // ignores a source that has already completed.
                selectLocationsTaskCompletionSource?.TrySetResult(confirmed && LoadAccountLocationProducts);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnSelectLocationsDone));
            }
        }

        /// <summary>
        /// Clears the three payment fields, resets the payment choice through SetPaymentBy with
        /// false and cash, and raises the two payment properties so the bound fields show the
        /// cleared values.
        /// </summary>
        private void ClearPaymentDetails()
        {
            InvTransfer.PaymentBy = null;
            InvTransfer.AmountRecieved = null;
            InvTransfer.CheckNumber = null;
            SetPaymentBy(false, PaymentType.PaymentWithCash);
            RaisePropertyChanged(nameof(PaymentValue));
            RaisePropertyChanged(nameof(PaymentCheckNumber));
        }


        /// <summary>
        /// Returns the result of the last transaction it tried to send, and false when offline, in
        /// offline mode, or with nothing to send. IsBusy is raised only when it was not already set
        /// and is restored in finally only in that case, so a caller that set it, like finalize,
        /// keeps control of it.
        /// </summary>
        public async Task<bool> SynchronizeOCSTransactions()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName(nameof(SynchronizeOCSTransactions))}");


            bool res = false;

            var wasBusy = IsBusy;
            if (!wasBusy)
            {
                IsBusy = true;
                await Task.Delay(100);
            }


            try
            {
                if (XamEssentials.IsOnline && !UseAppInOfflineMode)
                {
                    // Transactions that are InProgress are dropped. The list sent holds those
                    // whose Id or OrderId equals invTransferId, plus, when a related order id
                    // exists, those tied to that order, each once. For a sales order orderId is
                    // its own id, otherwise this.orderId. Example: invoice 7 made from order 3
                    // sends 7 and anything with OrderId 7 first, then order 3 and the other
                    // transactions with OrderId 3.
                    var transactions = dal.GetOCSTransactions();
                    if (transactions.Count() > 0)
                    {
                        transactions = transactions.Where(o => o.TransferStatusId != (int)TransferStatus.InProgress).ToList();
                        var orderId = this.transferType == TransferType.SalesOrder ? this.invTransferId.GetValueOrDefault() : this.orderId.GetValueOrDefault();

                        var transactionsToSend = transactions.Where(t => t.Id == invTransferId || t.OrderId == invTransferId).Distinct().ToList();

                        if (orderId != 0)
                        {
                            transactionsToSend.AddRange(transactions.Where(t => 
                            (t.OrderId.GetValueOrDefault() == orderId || t.Id == orderId) &&
                            !transactionsToSend.Any(t1 => t1.Id == t.Id)));
                        }

                        // Setting SyncingStarted on the in-memory transaction before sending makes
                        // a later finalize in this view skip the location reset.
                        invTransfer.SyncingStarted = true;
                        foreach (var transaction in transactionsToSend)
                        {
                            // Each transaction is rebuilt from the store with its details and
                            // existing GL information just before it is sent.
                            var details = dal.GetInvTransferDetails(transaction.Id);
                            var existingGLInformation = dal.GetExistingGLInformationById(transaction.Id);

                            var convertedTransaction = dal.ConvertOCSTransactionToSyncInvTransferModel(transaction, details.ToList(), existingGLInformation);

                            var updatedSuccessfully = false;

                            var errorMsg = "";
                            var displayedErrorMsg = "";
                            try
                            {
                                // IsOnline is checked again for each transaction; going offline
                                // mid-loop breaks out with res holding the previous result.
                                if (XamEssentials.IsOnline)
                                {
                                    // The timeout flag is cleared before the request so a timeout
                                    // seen below belongs to this call, and SyncingStarted is
                                    // recorded in the store and on the object before sending.
                                    Session.ServerRequestTimedOut = false;
                                    dal.SetInvTransferSyncingStarted(convertedTransaction.Id);
                                    transaction.SyncingStarted = true;

                                    updatedSuccessfully = await SyncService.Instance.SyncInventoryTransfer(convertedTransaction);

                                    if (updatedSuccessfully == false)
                                    {
                                        // On failure the stored sync errors for this Id are joined
                                        // with ". " for the log, and the one with the lowest id is
                                        // kept for display.
                                        var errors = dal.SyncErrorsById(SyncType.InvTransfer, convertedTransaction.Id);
                                        if (errors?.Any() ?? false)
                                        {
                                            errorMsg = string.Join(". ", errors.Select(e => e.ErrorMessage));
                                            displayedErrorMsg = errors.OrderBy(e => e.id).First().ErrorMessage;

                                            await DebugInfo.WriteErrorLineAsync(string.Format("Synchronize OCS Transaction {0} failed: {1}.", invTransferId, errorMsg));

                                        }
                                    }

                                    res = updatedSuccessfully;

                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception e)
                            {
                                displayedErrorMsg = e.Message;
                                await DebugInfo.WriteErrorLineAsync("SynchronizeOCSTransactions Error: " + e.ToString() + ".");
                            }

                            // Any failure ends the loop, so later transactions in the list wait
                            // for the next sync. A server timeout breaks with no message; with no
                            // stored error a generic message is shown; otherwise the stored
                            // message is shown; when offline a network message is shown.
                            if (!updatedSuccessfully)
                            {
                                if (XamEssentials.IsOnline)
                                {
                                    if (Session.ServerRequestTimedOut)
                                    {
                                        break;
                                    }

                                    if (string.IsNullOrEmpty(displayedErrorMsg))
                                    {
                                        // Messages are shown through
                                        // Device.InvokeOnMainThreadAsync so they reach the UI
                                        // thread whatever thread the sync resumed on.
                                        await Device.InvokeOnMainThreadAsync(async () =>
                                        {
                                            await ShowOkMessageAsync(Strings.Savedlocally, "There was an error syncing");
                                        });
                                        await DebugInfo.WriteErrorLineAsync(string.Format("Synchronize OCS Transaction {0} failed", invTransferId));
                                        break;
                                    }

                                    await Device.InvokeOnMainThreadAsync(async () =>
                                    {
                                        await ShowOkMessageAsync(Strings.Savedlocally, $"There was an error syncing: {displayedErrorMsg}");
                                    });
                                    break;
                                }


                                await Device.InvokeOnMainThreadAsync(async () =>
                                {
                                    await ShowOkMessageAsync(Strings.Savedlocally, "There was an error syncing: network disconnected");
                                });
                                await DebugInfo.WriteErrorLineAsync(string.Format("Synchronize OCS Transaction {0} failed. Network disconnected", invTransferId));
                                break;
                            }



                            // The log line uses this view model's transfer type and invTransferId
                            // for every transaction sent.
                            await DebugInfo.WriteInfoLineAsync(string.Format("{0} {1} updated successfully.",
                                (transferType == TransferType.SalesOrder ? "Sales order" :
                                (transferType == TransferType.SalesInvoice ? " Sales invoice" : "Sales credit")), invTransferId));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Unexpected errors outside the per-transaction try are shown as saved locally and
                // logged, and res stays at its last value.
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await ShowOkMessageAsync(Strings.Savedlocally, "There was an error: " + e.Message);
                });

                await DebugInfo.WriteErrorLineAsync("SynchronizeOCSTransactions Error: " + e.ToString());
            }
            finally
            {
                if (!wasBusy)
                {
                    IsBusy = false;
                }
            }

            return res;
        }

        /// <summary>
        /// With prices hidden the check is skipped and the result is true. Otherwise a line with
        /// Qty 2 and Price 0 triggers the question, while a line with Qty 0 and Price 0 does not.
        /// </summary>
        private async Task<bool> AskAboutZeroPriceProduct()
        {

            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName(nameof(AskAboutZeroPriceProduct))}");

            if (!HidePrices)
            {
                if (details.Where(d => d.Qty > 0 && d.Price == 0).Count() > 0)
                {
                    var res = await AskQuestionAsync(Strings.ValidationWarning, Strings.AskToProceeedWithZeroPriceProducts);
                    if (res)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }



        /// <summary>
        /// Every set raises the change notification, even when the value is unchanged; the string
        /// and bool properties below follow the same pattern.
        /// </summary>
        public bool SelectLocationsPopupVisible
        {
            get
            {
                return selectLocationsPopupVisible;
            }
            set
            {
                selectLocationsPopupVisible = value;
                RaisePropertyChanged(nameof(SelectLocationsPopupVisible));
            }
        }

        public string AddProductsPopupMainText
        {
            get
            {
                return addProductsPopupMainText;
            }
            set
            {
                addProductsPopupMainText = value;
                RaisePropertyChanged(nameof(AddProductsPopupMainText));
            }
        }

       

        public string AddPricingGroupProductsText
        {
            get
            {
                return addPricingGroupProductsText;
            }
            set
            {
                addPricingGroupProductsText = value;
                RaisePropertyChanged(nameof(AddPricingGroupProductsText));
            }
        }
        public string LocationChoiceLabel
        {
            get
            {
                return locationChoiceLabel;
            }
            set
            {
                locationChoiceLabel = value;
                RaisePropertyChanged(nameof(LocationChoiceLabel));
            }
        }

        /// <summary>
        /// Computed with no setter; it reads Session.TransferType and
        /// IsSelectingLocationOnFinalize, the flag AskForLocationSelection sets while its popup is
        /// open.
        /// </summary>
        public string AddAccountDetailsLabel
        {
            get
            {
                if(Session.TransferType == TransferType.SalesCredit || IsSelectingLocationOnFinalize)
                {
                    return Strings.SelectALocation;
                }
                return Strings.AddAccountProducts;
            }
        }


        public bool LoadPricingGroupProducts
        {
            get
            {
                return loadPricingGroupProducts;
            }
            set
            {
                loadPricingGroupProducts = value;
                RaisePropertyChanged(nameof(LoadPricingGroupProducts));
            }
        }

        /// <summary>
        /// Turning this off also turns off LoadPricingGroupProducts, while turning it on leaves
        /// that flag as it is.
        /// </summary>
        public bool LoadAccountLocationProducts
        {
            get
            {
                return loadAccountLocationProducts;
            }
            set
            {
                loadAccountLocationProducts = value;
                if (!value && LoadPricingGroupProducts)
                {
                    LoadPricingGroupProducts = false;
                }
                RaisePropertyChanged(nameof(LoadAccountLocationProducts));
            }
        }





    }





}
