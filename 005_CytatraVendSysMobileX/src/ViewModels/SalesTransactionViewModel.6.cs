using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using MobileXApiModel.Model;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Device = Xamarin.Forms.Device;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
        private Dictionary<int, ObservableCollection<SalesInvoiceView>> MultiLocationInvoiceDetails { get; set; } = new Dictionary<int, ObservableCollection<SalesInvoiceView>>();

        private List<string> bottleDepositOrRefundProductMissingValidatedProducts = new List<string>();
        private List<string> moreThanOneBottleDepositProductValidatedProducts = new List<string>();

        private string poNumber = string.Empty;

        private IList<PromotionView> currentPromotions = new List<PromotionView>();

        private int taxRoundingDp = 4;

        private string _salesTaxLabel = Strings.SalesTax;
        private string _discountLabel = Strings.Discount;
        private string _invoiceTotalLabel = Strings.InvoiceTotal;

        #region Properties
        private bool _btnCancelEnabled = true;
        private bool _btnOptionsEnabled = true;
        private bool _btnFinalizeEnabled = true;

        private bool _isLocationEnabled = true;
        private bool _isCategoryEnabled = true;
        private bool _txtNotesEnabled = true;
        private bool _gridSalesTransactionEnabled = true;


        private int _selectedLocationIndex = -1;

        public string addProductsPopupMainText = Strings.AskToLoadAccountProduct;

        private string addPricingGroupProductsText = Strings.LoadPricingGroupProducts;

        private bool loadAccountLocationProducts = true;

        #region Location
        private async void ShowProductMessageWithBothSalesAndCredit()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(ShowProductMessageWithBothSalesAndCredit))));
            await ShowOkMessageAsync(Strings.Warning, Strings.BothSalesCreditProductExistsForSalesTransactionForm);
        }

        /// <summary>
        /// A new picker view model is built on every read, so no filter state is carried over
        /// between searches.
        /// </summary>
        private SelectProductViewModel SelectProductViewModel
        {
            get
            {
                // A location-scoped picker is used only when a Location object exists and the
                // session location id is positive. A null or zero id falls back to the
                // account-wide picker.
                if (Location != null && locationId.GetValueOrDefault(0) > 0)
                {
                    return new SelectProductViewModel(_msgBoxService, dal, Account, (MobileXApiModel.Model.LocationModel)Location);
                }
                else if (Account != null)
                {
                    return new SelectProductViewModel(_msgBoxService, dal, Account);
                }
                else
                {
                    // With neither a location nor an account, the picker is limited to products
                    // flagged as OCS-capable, and the trailing 0 is passed as its second filter
                    // argument.
                    return new SelectProductViewModel(_msgBoxService, dal, SelectProductViewModel.FilterType.CanBeOCS, 0);
                }
            }
        }

        #endregion

        public SalesTransactionViewModel(IMessageBoxService msgBoxService, IDataAccess dal) : base(msgBoxService)
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(".ctor")));
            try
            {
                this.dal = dal;
                transferType = Session.TransferType;

                BtnCancelClicked = new Command(() => OnCancelClicked());
                BtnOptionClicked = new Command(async () => await OnOptionClicked());
                BtnFinalizeClicked = new Command(async () => await OnFinalizeClicked(), () => BtnFinalizeEnabled);
                BtnFindClicked = new Command(async () => await OnFindClicked(), () => BtnFindEnabled);
                ScanClicked = new Command(async () => await OnScanClicked(), () => BtnFindEnabled);
                NumberEntryDone = new Command<object>(o => OnNumberEntryDone(o));
                SavePaymentClicked = new Command(() => OnSavePaymentClicked());
                SelectBarcodeProductButtonClicked = new Command(() => OnSelectBarcodeProductButtonClicked(), () => SelectBarcodeProductButtonEnabled);
                CancelSelectBarcodeProductButtonClicked = new Command(() => OnCancelSelectBarcodeProductButtonClicked());

                scanner = Depends.BarcodeScanner;
                AttachBarcodeEventHandlers();

                // The number of decimal places for tax rounding comes from company settings and
                // replaces the default of 4.
                var companyInfo = dal.GetCompanyInfo();
                taxRoundingDp = companyInfo.TaxRoundingDp;
                OcsTransactionsRequireLocation = companyInfo.OcsTransactionsRequireLocation;

                accountId = Session.AccountId;
                // Session.AccountId must be set before this screen opens. .Value throws when it is
                // null, and the catch below only logs the error.
                Account = dal.GetAccountById(accountId.Value);
                // MinValue marks an unset next delivery date, and in that case the picker keeps
                // its own default.
                if (Account.NextOCSDeliveryDate > DateTime.MinValue)
                {
                    DtpNextOCSDeliveryDate = Account.NextOCSDeliveryDate;
                }

                locationId = Session.LocationId;
                invoiceHistories = Session.InvoiceHistoryDetails;
                _ = Depends.KeyboardListener;
                webClient = App.Locator.WebClient;

                // The hardware scanner is opened only on Android. Other platforms rely on the
                // camera scan.
                if (Device.RuntimePlatform == Device.Android)
                {
                    scanner.Open();
                }

                // These properties depend on settings loaded above, so the bindings are refreshed
                // once construction is done.
                base.RaisePropertyChanged(nameof(BtnScanVisible));
                base.RaisePropertyChanged(nameof(RecordAPayment));
                base.RaisePropertyChanged(nameof(OCSPhotoRequired));
                base.RaisePropertyChanged(nameof(OCSPhotoLabelColor));
                base.RaisePropertyChanged(nameof(OCSPhotoLabel));
                base.RaisePropertyChanged(nameof(CanSelectMultipleLocations));
                base.RaisePropertyChanged(nameof(CannotSelectMultipleLocations));
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(SalesTransactionViewModel), "");
            }
        }

        #region Methods
        public async void OnProductSelectedAsync(object rowObject)
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(OnProductSelectedAsync))));
            try
            {
                var item = (Cytatra.VendSysMobileX.Models.SalesInvoiceView)rowObject;
                int selectedProductId = item.InvTransferDetailId;

                // A delivery charge is protected only when the route driver may not alter OCS
                // delivery charges. GL-coded or read-only lines of other kinds fall through to the
                // normal checks.
                if (item.InvGLCodeTypeId != null || item.ReadOnly == true)
                {
                    if (item.InvGLCodeTypeId == (int)GLCodeType.DeliveryCharge && RouteDriver.AlterOcsDeliveryCharges == false)
                    {
                        await ShowOkMessageAsync(Strings.OCS, "Can not delete a delivery charge");
                        return;
                    }
                }

                // Once an OCS transfer has a positive id, lines are never deleted. The driver
                // zeroes the price for delivery charges and the quantity for other lines.
                if (this.transferType == TransferType.OCS)
                {
                    if (this.invTransferId > 0)
                    {
                        if (item.InvGLCodeTypeId == (int)GLCodeType.DeliveryCharge)
                        {
                            await ShowOkMessageAsync(Strings.OCS, "Can not delete from an invoice, zero out the price instead");
                            return;
                        }
                        await ShowOkMessageAsync(Strings.OCS, "Can not delete from an invoice, zero out the quantity instead");
                        return;
                    }
                }

                var delete = await AskQuestionAsync(Strings.RemoveItem, Strings.AskToRemoveItem);
                if (delete)
                {
                    // This records the driver's removal of the delivery charge so it can be
                    // checked when the invoice is handled later.
                    if (item.InvGLCodeTypeId == (int)GLCodeType.DeliveryCharge)
                    {
                        DriverDeletedDeliveryCharge = true;
                    }

                    #region Remove from the UI
                    // Lines are matched by InvTransferDetailId. SingleOrDefault throws if two rows
                    // share an id, and that exception is caught by the handler below.
                    var deletedInvTransferDeail = InvoiceDetails.Where(i => i.InvTransferDetailId == selectedProductId).SingleOrDefault();
                    if (deletedInvTransferDeail != null)
                    {
                        InvoiceDetails.Remove(deletedInvTransferDeail);
                    }
                    #endregion

                    #region Remove from the underline collection
                    // The backing detail list is kept in step with the grid. Skipping this would
                    // let the removed product be saved while it no longer shows.
                    var dtl = details.Where(d => d.Id == selectedProductId).SingleOrDefault();
                    if (dtl != null)
                    {
                        details.Remove(dtl);
                        await Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLineAsync(string.Format("Product {0} with id {1} removed.", dtl.ProductDescription, selectedProductId));
                    }
                    #endregion

                    // Tax is recomputed before the invoice total, because the total includes the
                    // sales tax.
                    SetSalesTaxTotal();
                    SetInvoiceTotal();
                }
            }
            catch (System.Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnProductSelectedAsync));
            }
        }

        private async System.Threading.Tasks.Task OnFindClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(OnFindClicked))));
            if (InvoiceMatchesCustomerPO)
            {
                await ShowOkMessageAsync(Strings.Error, Strings.CantAddProduct);
                return;
            }
            // The picker reads this flag so that package variants are offered as well as base
            // products. It is cleared again after the run is queued.
            Session.SelectProductIncludePackages = true;
            IsBusy = true;
            try
            {
                // The outer Task.Run returns as soon as the UI work has been queued, not when the
                // picker closes. Because of this, the finally block and the reset of
                // SelectProductIncludePackages run before the product is chosen.
                await Task.Run(async () =>
                {
                    try
                    {
                        var tcs = new System.Threading.Tasks.TaskCompletionSource<VendSysMobile.DomainModel.ProductWithPackageModel>();
                        await System.Threading.Tasks.Task.Delay(100);

                        // The completion source must be stored in Session before the picker page
                        // is pushed, because the picker and the barcode popup buttons complete it
                        // through Session. If a handler runs with no pending source, SetResult on
                        // a completed task throws.
                        Session.ProductSelectedTask = tcs;
                        // This stops the page's OnAppearing logic from reloading the grid when the
                        // modal picker closes.
                        suppressOnAppearing = true;
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            try
                            {
                                var spp = new Cytatra.VendSysMobileX.Forms.SelectProductPage(this.SelectProductViewModel);
                                await Nav.PushModalAsync(spp, true);
        
                                // The page waits here until the picker completes
                                // Session.ProductSelectedTask. A null result means the selection
                                // was cancelled, and nothing is added.
                                var selectedProduct = await tcs.Task;
                                
                                if (this.RouteDriver.AlterOcsDeliveryCharges == false)
                                {
                                    if (selectedProduct != null && GlProducts.Any(gl => gl.InvGlCodeTypeId == (int)GLCodeType.DeliveryCharge && gl.ProductId == selectedProduct.Id))
                                    {
                                        await ShowOkMessageAsync(Strings.Error, Strings.DeliveryChargeOnlyAddedBasedOnAccountAndLocation);
                                        return;
                                    }
                                }

                                if (selectedProduct != null)
                                {
                                    // A package id of 0 from the picker means "no package". It is
                                    // mapped to null so it matches invoice lines, which store a
                                    // null package.
                                    int? productPackage = selectedProduct.ProductPackageId == 0 ? (int?)null : selectedProduct.ProductPackageId;

                                    var matchingProducts = InvoiceDetails
                                        .Where(d => d.ProductId == selectedProduct.Id && d.ProductPackageId == productPackage)
                                        .ToList();

                                    // More than one line for the same product and package means a
                                    // sales line and a credit line already coexist. The driver is
                                    // warned and no line is added.
                                    if (matchingProducts.Count > 1)
                                    {
                                        ShowProductMessageWithBothSalesAndCredit();
                                        return;
                                    }
                                    else if (this.IsSalesCredit || this.IsSalesOrder)
                                    {
                                        // On credits and sales orders a product may appear only
                                        // once, so an existing line is focused instead of a second
                                        // one being added.
                                        if (matchingProducts.Count > 0)
                                        {
                                            matchingProducts.First().FocusMe();
                                            IsBusy = false;
                                            return;
                                        }
                                    }

                                    int? pantryParAmount = null;
                                    // A par level is captured only for pantry-service accounts on
                                    // sales orders or OCS transfers. It comes from the account
                                    // product when one exists, otherwise the driver is prompted.
                                    if (InvTransfer.TransferTypeId == (int)TransferType.SalesOrder || InvTransfer.TransferTypeId == (int)TransferType.OCS)
                                    {
                                        if (this.IsPantryService == true)
                                        {
                                            // The package ids are compared with null treated as 0,
                                            // so an account product without a package matches a
                                            // line without a package. The ?? branch always yields
                                            // null.
                                            var accountProduct = this.AccountProductFilter?.FirstOrDefault(p => p.ProductId == selectedProduct.Id
                                                && p.ProductPackageId.GetValueOrDefault(0) == productPackage.GetValueOrDefault(0)) ?? new List<AccountProductModel>().FirstOrDefault();
                                            if (accountProduct == null)
                                            {
                                                pantryParAmount = await this.GetPantryProductValueAsync(selectedProduct.Description, "par", "9");
                                            }
                                            else
                                            {
                                                pantryParAmount = accountProduct.Par;
                                            }
                                        }
                                    }

                                    // HandleAddProduct returns the unrounded price. The display
                                    // price is rounded to 2 places away from zero, so 1.005
                                    // becomes 1.01 rather than the banker's 1.00.
                                    var tempPrice = HandleAddProduct(selectedProduct.Id, productPackage, 1, locationId, pantryParAmount);
                                    decimal? price = Cytatra.VendSysMobileX.Helpers.Rounding.RoundAwayFromZero(tempPrice, 2);

                                    var matchingProductsAfterAdded = InvoiceDetails.Where(d => d.ProductId == selectedProduct.Id && d.ProductPackageId == productPackage);

                                    // After the add, two or more matching lines means a sales and
                                    // a credit line now share the product, so the rows are
                                    // reloaded. In that case the product id is passed in the price
                                    // slot.
                                    if (matchingProductsAfterAdded.Count() > 1)
                                    {
                                        await ReloadProductAsync(selectedProduct.Id, productPackage, 1, tempPrice, selectedProduct.Id);
                                        return;
                                    }
                                    else if (matchingProductsAfterAdded.Count() == 1)
                                    {
                                        HighlightRow(matchingProductsAfterAdded.First());
                                        return;
                                    }
                                    else
                                    {
                                        // No matching line after the add means the row has not
                                        // reached the grid yet, so it is reloaded with the rounded
                                        // price. price.Value assumes tempPrice was not null.
                                        await ReloadProductAsync(selectedProduct.Id, productPackage, 1, tempPrice, price.Value);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                await HandleExceptionAsync(ex, nameof(OnFindClicked));
                            }
                        });
                    }
                    catch (Exception ex)
                    {
                        await HandleExceptionAsync(ex, nameof(OnFindClicked));
                    }
                });
                Session.SelectProductIncludePackages = false;
            }
            catch (System.Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnFindClicked));
            }
            finally
            {
                IsBusy = false;
                await System.Threading.Tasks.Task.Delay(10);
            }
        }

        private void HighlightRow(SalesInvoiceView row)
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(HighlightRow))));
            try
            {
                View.SalesTransactionGrid.ScrollTo(row, Syncfusion.ListView.XForms.ScrollToPosition.Start);
                View.SalesTransactionGrid.SelectedItem = row;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(HighlightRow), "");
            }
        }

        private async Task OnScanClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(OnScanClicked))));
            try
            {
                if (InvoiceMatchesCustomerPO)
                {
                    await ShowOkMessageAsync(Strings.Error, Strings.CantAddProduct);
                    return;
                }

                // An empty or null scan result is treated as cancelled, and nothing is looked up.
                var barcode = await ScanBarcodeUsingCameraAsync();

                if (!string.IsNullOrEmpty(barcode))
                {
                    // The lookup runs on the main thread because it changes bound collections and
                    // popups.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                    {
                        await HandleBarcodeScanAsync(barcode);
                    });
                }
            }
            catch (System.Exception ex)
            {
                await ShowOkMessageAsync(Strings.BarcodeError, string.Format(Strings.BarcodeScannerError, ex.Message));
                await Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLineAsync("OnScanClicked error: " + ex.ToString());
            }
        }

        private void OnCancelSelectBarcodeProductButtonClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(OnCancelSelectBarcodeProductButtonClicked))));
            try
            {
                // Completing with null cancels the product picker that is waiting on this task.
                Session.ProductSelectedTask.SetResult(null);
                SelectBarcodeProductPopupVisible = false;
                FoundBarcodeProducts = null;
                SelectedBarcodeProduct = null;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnCancelSelectBarcodeProductButtonClicked), "");
            }
        }
        private void OnSelectBarcodeProductButtonClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(OnSelectBarcodeProductButtonClicked))));
            try
            {
                // This hands the chosen barcode match to whoever is waiting on the pending
                // selection task. The popup state is cleared afterwards so the next scan starts
                // empty.
                Session.ProductSelectedTask.SetResult(SelectedBarcodeProduct);
                SelectBarcodeProductPopupVisible = false;
                FoundBarcodeProducts = null;
                SelectedBarcodeProduct = null;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnSelectBarcodeProductButtonClicked), "");
            }
        }

        #endregion

        #region OptionClicked
        private async Task OnOptionClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(OnOptionClicked))));
            try
            {
                if (this.InvTransfer != null)
                {
                    // A transaction counts as signed only when a non-empty signature image exists.
                    // Most edit options are withheld once it is signed.
                    bool transactionSigned = this.InvTransfer.SignatureImage != null &&
                        this.InvTransfer.SignatureImage.Length > 0;

                    List<string> possibleOptions = new List<string>();
                   if (this.InvTransfer != null && !transactionSigned)
                    {
                        possibleOptions.Add(Strings.SaveInProgress);

                        // Void is offered only for transactions created on this device.
                        if (InvTransfer.CreatedOnMobile)
                        {
                            possibleOptions.Add(Strings.VoidTransaction);
                        }
                    }
                    bool hasPrintOption = dal.HasPrintOption(this.accountId.Value, this.locationId);
                    if (transactionSigned)
                    {
                        if (hasPrintOption)
                        {
                            possibleOptions.Add(Strings.PrintTransaction);
                        }
                    }
                    else
                    {
                        // Clearing zero-quantity lines is allowed on OCS only while the transfer
                        // has a negative, device-local id.
                        if (transferType != TransferType.OCS
                        || (transferType == TransferType.OCS && InvTransfer.Id < 0))
                        {
                            if (!transactionSigned)
                            {
                                possibleOptions.Add(Strings.ClearProductsWithQty0);
                            }
                        }
                    }

                    if (transferType == TransferType.OCS)
                    {
                        // A signed OCS transaction accepts a payment only if the route driver may
                        // change the amount received after signature.
                        if (!transactionSigned || (RouteDriver.AllowAmountReceivedChangeAfterSignature))
                        {
                            possibleOptions.Add(Strings.TakePayment);
                        }
                    }

                    if (transferType == TransferType.OCS)
                    {
                        possibleOptions.Add(Strings.TakeInvoiceDeliveryPhoto);
                    }

                    // Sorting is offered on sales orders even after signature, and on other types
                    // only before it.
                    if (transferType == TransferType.SalesOrder || !transactionSigned)
                    {
                        possibleOptions.Add(Strings.OcsSortProduct);
                        possibleOptions.Add(Strings.OcsSortProductNumber);
                        possibleOptions.Add(Strings.OcsSortCategory);
                        possibleOptions.Add(Strings.OcsSortId);
                    }

                    var result = await ShowActionSheetAsync(
                    Strings.Option,
                    Strings.Cancel,
                    null,
                    possibleOptions.ToArray());

                    // The chosen option is identified by comparing its localized caption, so every
                    // option needs a distinct string.
                    if (result == Strings.SaveInProgress)
                    {
                        await SaveInProgress();
                    }
                    else if (result == Strings.ClearProductsWithQty0)
                    {
                        await this.ClearProductsWithQty0_Click();
                    }
                    else if (result == Strings.PrintTransaction)
                    {
                        var printer = new ZebraPrinterHelper();
                        var printModel = BuildPrintModel();
                        // The DSD invoice style needs its own line views to be built before
                        // printing.
                        if (printModel.UseDSDInvoiceStyle)
                        {
                            var dsdViews = SetupDSDInvoiceView();
                            printModel.DSDViews = dsdViews;
                        }

                        IsBusy = true;
                        // This short delay lets the busy indicator render before printing starts.
                        await System.Threading.Tasks.Task.Delay(100);

                        try
                        {
                            var success = await printer.PrintToZebraPrinter(printModel, dal);
                            // The helper records an exception instead of throwing it, so it is
                            // rethrown here and reaches the single error message below.
                            if (printer.PrintException != null)
                            {
                                throw printer.PrintException;
                            }
                            if (!success)
                            {
                                await ShowOkMessageAsync(Strings.ConnectionWarning, Strings.CouldNotConnectToPrinter);
                            }
                        }
                        catch (Exception ex)
                        {
                            await ShowOkMessageAsync(Strings.Error, "There was an error printing transaction: " + ex.Message);
                            await Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLineAsync("OnOptionClicked error: " + ex.ToString());
                        }
                        finally
                        {
                            IsBusy = false;
                        }
                    }
                    else if (result == Strings.VoidTransaction)
                    {
                        bool askTovoid = await AskQuestionAsync(Strings.OCS, Strings.AskToVoid);
                        // Only device-local transactions (negative id) created on mobile are
                        // voided. The status change is written against the linked order, and only
                        // when that order id is positive.
                        if (askTovoid && InvTransfer.Id < 0 && InvTransfer.CreatedOnMobile == true)
                        {
                            if (InvTransfer.OrderId.HasValue)
                            {
                                if (InvTransfer.OrderId.Value > 0)
                                {
                                    dal.UpdateInvTransferStatus((int)InvTransferStatus.Voided, InvTransfer.OrderId.Value);
                                    // Marking the order as new makes the sync below send the
                                    // voided status.
                                    dal.UpdateInvTransferIsNew(true, InvTransfer.OrderId.Value);
                                }
                            }
                            await SynchronizeOCSTransactions();
                            await ShowOkMessageAsync(Strings.Success, $"{Strings.TransactionVoided}");
                            await Nav.PopAsync(animated: true);
                        }
                    }
                    else if (result == Strings.TakePayment)
                    {
                        this.ShowTakePaymentPopup = true;
                    }
                    else if (result == Strings.TakeInvoiceDeliveryPhoto)
                    {
                        this.ShowTakeSalesInvoiceDeliveryPhotoPopup = true;
                    }
                    else if (result == Strings.OcsSortProduct)
                    {
                        SortInvoiceDetails(ProductSort.ProductDescription);
                    }
                    else if (result == Strings.OcsSortProductNumber)
                    {
                        SortInvoiceDetails(ProductSort.BarCode);
                    }
                    else if (result == Strings.OcsSortCategory)
                    {
                        SortInvoiceDetails(ProductSort.ProductCategory);
                    }
                    else if (result == Strings.OcsSortId)
                    {
                        SortInvoiceDetails(ProductSort.Id);
                    }
                }
            }
            catch (System.Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnOptionClicked));
            }
        }

        private async void OnSavePaymentClicked()
        {
            try
            {
                // Validation order is check number, then amount, then payment type, so only the
                // first problem found is reported.
                if (PaymentCheck && string.IsNullOrEmpty(PaymentCheckNumber))
                {
                    await ShowOkMessageAsync(Strings.PaymentInfoError, "Enter check number first");
                    return;
                }
                else if (PaymentValue.HasValue == false)
                {
                    await ShowOkMessageAsync(Strings.PaymentInfoError, "Enter a payment amount");
                    return;
                }
                else if (PaymentCard == false && PaymentCash == false && PaymentCheck == false)
                {
                    await ShowOkMessageAsync(Strings.PaymentInfoError, "Select a payment type");
                    return;
                }

                // With no caller waiting on payment and a signature already captured, the transfer
                // is saved, synced and the screen closed here. A failed save stops before syncing.
                if (this.paymentInfoTaskCompletionSource == null
                    && this.InvTransfer.SignatureImage != null
                    && this.InvTransfer.SignatureImage.Length != 0)
                {
                    // Status id 1 is set before saving, exactly as the code writes it.
                    InvTransfer.TransferStatusId = 1;
                    if(!UpdateInsertInvTransferDetail())
                    {
                        return;
                    }
                    await SynchronizeOCSTransactions();

                    // The cached transfer list is refreshed so that other screens show the saved
                    // state after sync.
                    Cytatra.VendSysMobileX.Helpers.DataCache.InvTransfers = dal.GetInvTransfers();
                    await CloseView();
                }

                this.ShowTakePaymentPopup = false;

                // This releases the flow that opened the payment popup and is waiting for the
                // payment details.
                if (this.paymentInfoTaskCompletionSource != null)
                {
                    this.paymentInfoTaskCompletionSource.SetResult(true);
                }

            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnSavePaymentClicked));
            }
        }

        #endregion

        #region DeliveryMethods
        private void OnNumberEntryDone(object o)
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", (object)Utility.GetMethodName(nameof(OnNumberEntryDone))));
            try
            {
                // IndexOf returns -1 when o is not a row, which makes the next index 0 and moves
                // to the first row.
                var thisIdx = this.InvoiceDetails.IndexOf(o as Cytatra.VendSysMobileX.Models.SalesInvoiceView);

                //focus on the next cell if there is one, else close the keyboard
                if (thisIdx + 1 < InvoiceDetails.Count)
                {
                    var nxt = InvoiceDetails.ElementAt(thisIdx + 1);
                    // The queued callback for the next row is empty, so entering the last value
                    // only hides the keyboard.
                    Task.Run(async () =>
                    {
                        await System.Threading.Tasks.Task.Delay(100);
                        Device.BeginInvokeOnMainThread(() =>
                        {
                        });
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
                            Depends.KeyboardListener.HideSoftKeyboard();
                        }
                        catch (Exception ex)
                        {
                            HandleException(ex, nameof(OnNumberEntryDone), "");
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnNumberEntryDone), "");
            }
        }

        #endregion

        private bool headerVisible = true;

        #endregion
    }
}
