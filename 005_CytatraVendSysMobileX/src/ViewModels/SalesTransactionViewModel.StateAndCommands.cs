/*
 * Holds the state, bindable properties and commands of the sales transaction screen, which handles
 * sales orders, credits and invoices, and the flows for adding, removing, scanning, sorting,
 * paying and printing lines. The constructor reads the account, location and company settings from
 * Session and the data access layer and wires every button to a handler. Each visible row lives in
 * InvoiceDetails and has a matching record in the details list. Removing a product updates both
 * and then recomputes the totals. Adding from the product picker or a barcode popup works through
 * Session.ProductSelectedTask: the picker or popup completes it with the chosen product or null.
 * The payment, delivery photo and location popups are paired with TaskCompletionSource fields, so
 * code awaiting one of them resumes when its popup closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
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
        /// <summary>
        /// Rows for each location when several locations are invoiced at once, keyed by location
        /// id; InvoiceDetails returns the entry for the current locationId when there is one.
        /// </summary>
        private Dictionary<int, ObservableCollection<SalesInvoiceView>> MultiLocationInvoiceDetails { get; set; } = new Dictionary<int, ObservableCollection<SalesInvoiceView>>();

        private List<string> bottleDepositOrRefundProductMissingValidatedProducts = new List<string>();
        private List<string> moreThanOneBottleDepositProductValidatedProducts = new List<string>();

        private string poNumber = string.Empty;

        private IList<PromotionView> currentPromotions = new List<PromotionView>();

        /// <summary>
        /// Decimal places used when rounding tax; 4 is only the default until the constructor
        /// replaces it with the company setting.
        /// </summary>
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


        /// <summary>
        /// -1 means no location is selected; the setter of SelectedLocationIndex maps an index in
        /// range to locationId.
        /// </summary>
        private int _selectedLocationIndex = -1;

        public string addProductsPopupMainText = Strings.AskToLoadAccountProduct;

        private string addPricingGroupProductsText = Strings.LoadPricingGroupProducts;

        private bool loadAccountLocationProducts = true;

        private IDataAccess dal;
        private IWebClient webClient;
        private IBarcodeScanner scanner;
        private TransferType transferType;
        private int? accountId;
        private int? locationId;
        private int? invTransferId;
        private int? orderId;
        private string accountName;
        private LocationView location;
        private List<LocationView> locations;
        private InvTransferModel invTransfer;
        private IList<InvTransferDetailModel> details;
        private IList<InvTransferDetailModel> orderDetails;
        private List<InvTransferDetailModel> originalDetailsLoaded;
        private IList<InvoiceHistorySummaryView> invoiceHistories;
        private ObservableCollection<SalesInvoiceView> invoiceDetails = new ObservableCollection<SalesInvoiceView>();
        private IList<AccountProductModel> accountProductFilter;
        private bool catFromOrder;
        private bool poFromOrder;
        private bool accountDetailsLoaded;
        private bool finalizeClicked;
        internal bool suppressOnAppearing;
        /// <summary>
        /// Completed by the payment popup: true on save, false on cancel, so code awaiting the
        /// payment step can tell the two apart.
        /// </summary>
        private TaskCompletionSource<bool> paymentInfoTaskCompletionSource;
        /// <summary>
        /// Completed by the delivery photo popup with whether a photo is now held.
        /// </summary>
        private TaskCompletionSource<bool> OCSInvoiceDeliveryPhotoTaskCompletionSource;
        private TaskCompletionSource<bool> selectLocationsTaskCompletionSource;
        private bool selectLocationsPopupVisible;
        private string locationChoiceLabel;
        private bool loadPricingGroupProducts;
        private bool btnFindEnabled;
        private bool txtInstructionEnabled = true;
        private bool isLocationVisible;
        private bool isCategoryVisible;
        private bool nextDeliveryDateEnabled;
        private bool nextDeliveryDateVisible;
        private bool isSalesOrder;
        private bool isSalesCredit;
        private bool isSalesInvoice;
        private bool isMultiLocation;
        private bool isSelectingLocationOnFinalize;
        private bool showTakePaymentPopup;
        private bool showTakeSalesInvoiceDeliveryPhotoPopup;
        private bool selectBarcodeProductPopupVisible;
        private string title;
        private string txtInstruction;
        private string txtNotes;
        /// <summary>
        /// Starts at today; the constructor replaces it with the account's next delivery date when
        /// one is set.
        /// </summary>
        private DateTime dtpNextOCSDeliveryDate = DateTime.Today;
        private List<InvTransferCategoryModel> categories;
        private int selectedCategoryIndex = -1;
        private List<LocationView> locationsSelected;
        private SalesInvoiceView selectedInvoiceDetailItem;
        private byte[] ocsInvoiceDeliveryImageData;
        private List<ProductWithPackageModel> foundBarcodeProducts;
        private ProductWithPackageModel selectedBarcodeProduct;

        #region Location
        private async void ShowProductMessageWithBothSalesAndCredit()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(ShowProductMessageWithBothSalesAndCredit))));
            await ShowOkMessageAsync(Strings.Warning, Strings.BothSalesCreditProductExistsForSalesTransactionForm);
        }

        /// <summary>
        /// Builds a new picker view model on each read, narrowed as far as the current state
        /// allows: to the account and location when a location with a positive id is set, to the
        /// account alone when only the account is known, and otherwise to products that can be OCS.
        /// </summary>
        private SelectProductViewModel SelectProductViewModel
        {
            get
            {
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
                    return new SelectProductViewModel(_msgBoxService, dal, SelectProductViewModel.FilterType.CanBeOCS, 0);
                }
            }
        }

        #endregion

        /// <summary>
        /// Session must already hold the transfer type and account id, because accountId.Value is
        /// read without a check; any failure is passed to HandleException, so a view model whose
        /// setup failed can still reach the page.
        /// </summary>
        public SalesTransactionViewModel(IMessageBoxService msgBoxService, IDataAccess dal) : base(msgBoxService)
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(".ctor")));
            try
            {
                this.dal = dal;
                transferType = Session.TransferType;

                // Finalize, Find and Scan carry canExecute delegates; their Enabled setters call
                // ChangeCanExecute so the buttons follow the flags.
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
                // Hooks the scanner events and syncs the scan handler with the scanner's current
                // connection state.
                AttachBarcodeEventHandlers();

                var companyInfo = dal.GetCompanyInfo();
                taxRoundingDp = companyInfo.TaxRoundingDp;
                OcsTransactionsRequireLocation = companyInfo.OcsTransactionsRequireLocation;

                accountId = Session.AccountId;
                Account = dal.GetAccountById(accountId.Value);
                // A value above DateTime.MinValue means the account has a date set; otherwise the
                // picker keeps today.
                if (Account.NextOCSDeliveryDate > DateTime.MinValue)
                {
                    DtpNextOCSDeliveryDate = Account.NextOCSDeliveryDate;
                }

                locationId = Session.LocationId;
                invoiceHistories = Session.InvoiceHistoryDetails;
                // The property is read only for the side effect of resolving the keyboard
                // listener; the value is thrown away.
                _ = Depends.KeyboardListener;
                webClient = App.Locator.WebClient;

                // The scanner is opened only on Android.
                if (Device.RuntimePlatform == Device.Android)
                {
                    scanner.Open();
                }

                // These properties are computed from Account, the scanner and the locations, which
                // were only set above, so their bindings are told to read them again.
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
        /// <summary>
        /// Asks before removing a tapped row, then removes it from the grid and from the details
        /// list and recomputes the totals. A delivery charge is refused when the driver may not
        /// change OCS delivery charges. On a sales invoice that already has an id above zero,
        /// nothing can be removed, and the message tells the driver to zero the price or quantity
        /// instead.
        /// </summary>
        public async void OnProductSelectedAsync(object rowObject)
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(OnProductSelectedAsync))));
            try
            {
                var item = (Cytatra.VendSysMobileX.Models.SalesInvoiceView)rowObject;
                int selectedProductId = item.InvTransferDetailId;

                if (item.InvGLCodeTypeId != null || item.ReadOnly == true)
                {
                    if (item.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge && RouteDriver.AlterOcsDeliveryCharges == false)
                    {
                        await ShowOkMessageAsync(Strings.OCS, "Can not delete a delivery charge");
                        return;
                    }
                }

                if (this.transferType == TransferType.SalesInvoice)
                {
                    if (this.invTransferId > 0)
                    {
                        if (item.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge)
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
                    // The flag is set before the row is removed so later logic knows the driver
                    // took the charge off.
                    if (item.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge)
                    {
                        DriverDeletedDeliveryCharge = true;
                    }

                    #region Remove from the UI
                    // SingleOrDefault throws if two rows share an id, so detail ids must be unique
                    // within the grid.
                    var deletedInvTransferDeail = InvoiceDetails.Where(i => i.InvTransferDetailId == selectedProductId).SingleOrDefault();
                    if (deletedInvTransferDeail != null)
                    {
                        InvoiceDetails.Remove(deletedInvTransferDeail);
                    }
                    #endregion

                    #region Remove from the underline collection
                    // The backing list is matched by detail Id, the same value the row exposes as
                    // InvTransferDetailId.
                    var dtl = details.Where(d => d.Id == selectedProductId).SingleOrDefault();
                    if (dtl != null)
                    {
                        details.Remove(dtl);
                        await Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteInfoLineAsync(string.Format("Product {0} with id {1} removed.", dtl.ProductDescription, selectedProductId));
                    }
                    #endregion

                    // Tax and the invoice total are both recomputed from what is left.
                    SetSalesTaxTotal();
                    SetInvoiceTotal();
                }
            }
            catch (System.Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnProductSelectedAsync));
            }
        }

        /// <summary>
        /// Opens the modal product picker and adds the chosen product or package. Adding is refused
        /// outright when invoices must match the customer PO. Packages are included in the picker
        /// only while this flow runs.
        /// </summary>
        private async System.Threading.Tasks.Task OnFindClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(OnFindClicked))));
            if (InvoiceMatchesCustomerPO)
            {
                await ShowOkMessageAsync(Strings.Error, Strings.CantAddProduct);
                return;
            }
            Session.SelectProductIncludePackages = true;
            IsBusy = true;
            try
            {
                // BeginInvokeOnMainThread only queues its work, so this await and the finally
                // below finish without waiting for the picker; the rest of the flow runs later on
                // the main thread.
                await Task.Run(async () =>
                {
                    try
                    {
                        var tcs = new System.Threading.Tasks.TaskCompletionSource<ProductWithPackageModel>();
                        await System.Threading.Tasks.Task.Delay(100);

                        // The picker completes this shared task with the chosen product, or with
                        // null when nothing is chosen.
                        Session.ProductSelectedTask = tcs;
                        // Marks that the page is about to reappear because a modal closed.
                        suppressOnAppearing = true;
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            try
                            {
                                var spp = new Cytatra.VendSysMobileX.Forms.SelectProductPage(this.SelectProductViewModel);
                                await Nav.PushModalAsync(spp, true);
        
                                var selectedProduct = await tcs.Task;
                                
                                if (this.RouteDriver.AlterOcsDeliveryCharges == false)
                                {
                                    // Delivery charge products come from the account and location,
                                    // so a driver who may not change them cannot add one by hand
                                    // either.
                                    if (selectedProduct != null && GlProducts.Any(gl => gl.InvGlCodeTypeId == (int)InvGLCodeType.DeliveryCharge && gl.ProductId == selectedProduct.Id))
                                    {
                                        await ShowOkMessageAsync(Strings.Error, Strings.DeliveryChargeOnlyAddedBasedOnAccountAndLocation);
                                        return;
                                    }
                                }

                                if (selectedProduct != null)
                                {
                                    // A package id of 0 means the base product, stored on rows as
                                    // null; converting first lets the match below compare like
                                    // with like.
                                    int? productPackage = selectedProduct.ProductPackageId == 0 ? (int?)null : selectedProduct.ProductPackageId;

                                    var matchingProducts = InvoiceDetails
                                        .Where(d => d.ProductId == selectedProduct.Id && d.ProductPackageId == productPackage)
                                        .ToList();

                                    // Two rows for the same product and package means the grid
                                    // already holds both a sales and a credit line for it, so the
                                    // driver is warned and nothing is added.
                                    if (matchingProducts.Count > 1)
                                    {
                                        ShowProductMessageWithBothSalesAndCredit();
                                        return;
                                    }
                                    else if (this.IsSalesCredit || this.IsSalesOrder)
                                    {
                                        // On a credit or order an existing row is focused for
                                        // editing instead of adding a second line.
                                        if (matchingProducts.Count > 0)
                                        {
                                            matchingProducts.First().FocusMe();
                                            IsBusy = false;
                                            return;
                                        }
                                    }

                                    int? pantryParAmount = null;
                                    // Pantry service accounts need a par level on sales orders and
                                    // invoices: the account's own par is used when the product is
                                    // in its price list, otherwise the driver is asked for one.
                                    if (InvTransfer.TransferTypeId == (int)TransferType.SalesOrder || InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice)
                                    {
                                        if (this.IsPantryService == true)
                                        {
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

                                    // HandleAddProduct adds or updates the line with quantity 1
                                    // and returns its price, which is then rounded to 2 places for
                                    // the reload.
                                    var tempPrice = HandleAddProduct(selectedProduct.Id, productPackage, 1, locationId, pantryParAmount);
                                    decimal? price = Cytatra.VendSysMobileX.Helpers.Rounding.RoundAwayFromZero(tempPrice, 2);

                                    var matchingProductsAfterAdded = InvoiceDetails.Where(d => d.ProductId == selectedProduct.Id && d.ProductPackageId == productPackage);

                                    // After the add, two or more matching lines means a sales and
                                    // a credit line now share the product, so the rows are
                                    // reloaded with the rounded price.
                                    if (matchingProductsAfterAdded.Count() > 1)
                                    {
                                        await ReloadProductAsync(selectedProduct.Id, productPackage, 1, tempPrice, price.Value);
                                        return;
                                    }
                                    else if (matchingProductsAfterAdded.Count() == 1)
                                    {
                                        // Exactly one row after the add: the grid scrolls to it
                                        // and selects it.
                                        HighlightRow(matchingProductsAfterAdded.First());
                                        return;
                                    }
                                    else
                                    {
                                        // No matching row after the add: the product is reloaded
                                        // with the computed price.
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
                // Turned back off after the picker flow so other product selections leave packages
                // out.
                Session.SelectProductIncludePackages = false;
            }
            catch (System.Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnFindClicked));
            }
            finally
            {
                IsBusy = false;
                // A short yield after clearing IsBusy lets the busy binding update.
                await System.Threading.Tasks.Task.Delay(10);
            }
        }

        /// <summary>
        /// Scrolls the row to the top of the grid and selects it; View must already be assigned,
        /// and any failure is only logged.
        /// </summary>
        private void HighlightRow(SalesInvoiceView row)
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(HighlightRow))));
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

        /// <summary>
        /// Reads a barcode with the camera and passes it to the same handler the hardware scanner
        /// uses. A cancelled or empty scan does nothing.
        /// </summary>
        private async Task OnScanClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(OnScanClicked))));
            try
            {
                if (InvoiceMatchesCustomerPO)
                {
                    await ShowOkMessageAsync(Strings.Error, Strings.CantAddProduct);
                    return;
                }

                var barcode = await ScanBarcodeUsingCameraAsync();

                if (!string.IsNullOrEmpty(barcode))
                {
                    // The barcode is handled on the main thread because handling it updates bound
                    // collections and may show popups.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                    {
                        await HandleBarcodeScanAsync(barcode);
                    });
                }
            }
            catch (System.Exception ex)
            {
                // Scan failures are shown to the driver with the exception message and written to
                // the debug log.
                await ShowOkMessageAsync(Strings.BarcodeError, string.Format(Strings.BarcodeScannerError, ex.Message));
                await Cytatra.VendSysMobileX.Helpers.DebugInfo.WriteErrorLineAsync("OnScanClicked error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Closes the barcode choice popup and completes the pending selection with null, so the
        /// awaiting add flow ends without adding anything.
        /// </summary>
        private void OnCancelSelectBarcodeProductButtonClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(OnCancelSelectBarcodeProductButtonClicked))));
            try
            {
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
        /// <summary>
        /// Completes the pending selection with the chosen product, then clears the popup state.
        /// The button is enabled only once a product is chosen.
        /// </summary>
        private void OnSelectBarcodeProductButtonClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(OnSelectBarcodeProductButtonClicked))));
            try
            {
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
        /// <summary>
        /// Builds the action sheet from the transaction's state and runs the chosen action. A
        /// transfer counts as signed when it has a non-empty signature image. Signing removes Save
        /// in progress, Void and Clear zero quantities, and allows Print when the location offers
        /// it. The sort choices stay for sales orders or for any unsigned transfer. The choice is
        /// matched against the same localized strings, so Cancel or a dismissed sheet matches none
        /// and nothing happens.
        /// </summary>
        private async Task OnOptionClicked()
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(OnOptionClicked))));
            try
            {
                if (this.InvTransfer != null)
                {
                    bool transactionSigned = this.InvTransfer.SignatureImage != null &&
                        this.InvTransfer.SignatureImage.Length > 0;

                    List<string> possibleOptions = new List<string>();
                   if (this.InvTransfer != null && !transactionSigned)
                    {
                        possibleOptions.Add(Strings.SaveInProgress);

                        if (InvTransfer.CreatedOnMobile)
                        {
                            // Void is offered only for transfers created on the device.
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
                        // Clearing zero-quantity lines is offered for any unsigned transfer that
                        // is not a sales invoice, and for a sales invoice only while its Id is
                        // negative.
                        if (transferType != TransferType.SalesInvoice
                        || (transferType == TransferType.SalesInvoice && InvTransfer.Id < 0))
                        {
                            if (!transactionSigned)
                            {
                                possibleOptions.Add(Strings.ClearProductsWithQty0);
                            }
                        }
                    }

                    if (transferType == TransferType.SalesInvoice)
                    {
                        // Payment may still be taken after signing when the driver is allowed to
                        // change the amount received after a signature.
                        if (!transactionSigned || (RouteDriver.AllowAmountReceivedChangeAfterSignature))
                        {
                            possibleOptions.Add(Strings.TakePayment);
                        }
                    }

                    if (transferType == TransferType.SalesInvoice)
                    {
                        possibleOptions.Add(Strings.TakeInvoiceDeliveryPhoto);
                    }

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
                        // DSD-style printouts need their own views built before printing.
                        if (printModel.UseDSDInvoiceStyle)
                        {
                            printModel.DSDViews = SetupDSDInvoiceView();
                        }

                        IsBusy = true;
                        await System.Threading.Tasks.Task.Delay(100);

                        try
                        {
                            var success = await printer.PrintToZebraPrinter(printModel, dal);
                            if (printer.PrintException != null)
                            {
                                // The print helper stores its error rather than throwing it, so it
                                // is rethrown here to reach the same message and log as other
                                // print failures.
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
                        // Voiding needs confirmation and applies only to a transfer with a
                        // negative Id created on the device; when the transfer came from an order
                        // with a positive id, that order is set to Cancelled and flagged as new
                        // before the sync.
                        if (askTovoid && InvTransfer.Id < 0 && InvTransfer.CreatedOnMobile == true)
                        {
                            if (InvTransfer.OrderId.HasValue)
                            {
                                if (InvTransfer.OrderId.Value > 0)
                                {
                                    dal.UpdateInvTransferStatus((int)InvoiceStatus.Cancelled, InvTransfer.OrderId.Value);
                                    dal.UpdateInvTransferIsNew(true, InvTransfer.OrderId.Value);
                                }
                            }
                            await SynchronizeOCSTransactions();
                            await ShowOkMessageAsync(Strings.Success, $"{Strings.TransactionVoided}");
                            // After a void the screen is closed.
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

        /// <summary>
        /// Checks the payment entry, then either saves a change made after signing or hands the
        /// result back to the waiting flow. The checks run in order: check number when paying by
        /// check, then an amount, then a payment type. With no waiting task and a signature already
        /// present, the transfer is reopened, its details saved, synced and the transfer cache
        /// reloaded before the screen closes. If saving the details fails, the popup stays open.
        /// </summary>
        private async void OnSavePaymentClicked()
        {
            try
            {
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

                if (this.paymentInfoTaskCompletionSource == null
                    && this.InvTransfer.SignatureImage != null
                    && this.InvTransfer.SignatureImage.Length != 0)
                {
                    InvTransfer.TransferStatusId = (int)TransferStatus.Open;
                    if(!UpdateInsertInvTransferDetail())
                    {
                        return;
                    }
                    await SynchronizeOCSTransactions();

                    Cytatra.VendSysMobileX.Helpers.DataCache.InvTransfers = dal.GetInvTransfers();
                    await CloseView();
                }

                this.ShowTakePaymentPopup = false;

                // When the popup was opened by a flow that is awaiting it, that flow resumes with
                // true.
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

        /// <summary>
        /// Closes the screen without saving; errors go to the common handler.
        /// </summary>
        private async void OnCancelClicked()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                await CloseView();
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnCancelClicked));
            }
        }

        /// <summary>
        /// Unhooks the scanner events before leaving, so scans after this screen is gone no longer
        /// reach this view model.
        /// </summary>
        private async Task CloseView()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null)
            {
                scanner.BarcodeConnectionChanged -= Scanner_BarcodeConnectionChanged;
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
            }
            await Nav.PopAsync(true);
        }

        /// <summary>
        /// Passes the request to the message box service; the returned string is the text of the
        /// tapped button.
        /// </summary>
        private Task<string> ShowActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
        {
            return _msgBoxService.ShowActionSheetAsync(title, cancel, destruction, buttons);
        }

        /// <summary>
        /// Reorders the rows in place and keeps the choice for the next transaction.
        /// </summary>
        private void SortInvoiceDetails(ProductSort sort)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // Category sorting breaks ties by product name; any sort not listed falls back to
                // detail id order.
                var sorted = (sort == ProductSort.ProductDescription ? InvoiceDetails.OrderBy(d => d.ProductName)
                    : sort == ProductSort.BarCode ? InvoiceDetails.OrderBy(d => d.ProductNumber)
                    : sort == ProductSort.ProductCategory ? InvoiceDetails.OrderBy(d => d.CategoryId).ThenBy(d => d.ProductName)
                    : InvoiceDetails.OrderBy(d => d.InvTransferDetailId)).ToList();
                // Each sorted row is moved to its place in the bound collection, so the list view
                // gets moves instead of a new collection. Example: rows C, A, B sorted to A, B, C:
                // A moves from 1 to 0 giving A, C, B; B moves from 2 to 1 giving A, B, C; C is
                // already at 2.
                for (int i = 0; i < sorted.Count; i++)
                {
                    InvoiceDetails.Move(InvoiceDetails.IndexOf(sorted[i]), i);
                }
                // The sort is saved as an int under a fixed key.
                Depends.Preferences.SaveInt("SalesTransactionSort", (int)sort);
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(SortInvoiceDetails));
            }
        }

        /// <summary>
        /// Takes a delivery photo with the camera and stores its bytes on both the view model and
        /// the transfer. A cancelled capture returns null and leaves the photo and popup unchanged.
        /// </summary>
        private async Task OnTakeDeliveryPhotoClicked()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var photo = await Xamarin.Essentials.MediaPicker.CapturePhotoAsync();
                if (photo != null)
                {
                    using (var stream = await photo.OpenReadAsync())
                    using (var memory = new System.IO.MemoryStream())
                    {
                        await stream.CopyToAsync(memory);
                        // The setter also refreshes the photo label color.
                        OCSInvoiceDeliveryImageData = memory.ToArray();
                    }
                    InvTransfer.SalesInvoiceDeliveryPhoto = OCSInvoiceDeliveryImageData;
                    ShowTakeSalesInvoiceDeliveryPhotoPopup = false;
                    // TrySetResult is used so that completing the task again does nothing instead
                    // of throwing.
                    OCSInvoiceDeliveryPhotoTaskCompletionSource?.TrySetResult(true);
                }
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnTakeDeliveryPhotoClicked));
            }
        }

        #region Barcode
        /// <summary>
        /// Removing before adding keeps the handler attached once even if this runs more than once.
        /// Calling the handler directly with status 0 brings the scan subscription and scan button
        /// in line with the scanner's current state.
        /// </summary>
        private void AttachBarcodeEventHandlers()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null)
            {
                scanner.BarcodeConnectionChanged -= Scanner_BarcodeConnectionChanged;
                scanner.BarcodeConnectionChanged += Scanner_BarcodeConnectionChanged;
                Scanner_BarcodeConnectionChanged(scanner, 0);
            }
        }

        /// <summary>
        /// The status argument is ignored; the scanner's IsConnected is read instead.
        /// </summary>
        private void Scanner_BarcodeConnectionChanged(object sender, int status)
        {
            // The scan handler is attached only while the scanner reports itself connected.
            scanner.BarcodeScanned -= Scanner_BarcodeScanned;
            if (scanner.IsConnected)
            {
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
            }
            // The camera scan button is shown only when no hardware scanner is connected.
            RaisePropertyChanged(nameof(BtnScanVisible));
        }

        /// <summary>
        /// The first subscriber to see a scan marks it handled, so another screen listening to the
        /// same scanner skips it.
        /// </summary>
        private async void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            if (e.EventHandled)
            {
                return;
            }
            e.EventHandled = true;
            await HandleBarcodeScanAsync(e.Barcode);
        }

        /// <summary>
        /// Returns the code read by the camera, or null when the scan is cancelled.
        /// </summary>
        private async Task<string> ScanBarcodeUsingCameraAsync()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // TrySetResult keeps only the first result the page reports.
            var tcs = new TaskCompletionSource<string>();
            var page = new CognexScannerPage();
            page.OnScanResult += result => tcs.TrySetResult(result?.ResultCode?.Trim());
            suppressOnAppearing = true;
            await Nav.PushModalAsync(page, true);
            var barcode = await tcs.Task;
            await Nav.PopModalAsync(true);
            // The trimmed text "NO READ" is turned into null, so callers see the same value as for
            // a cancelled scan.
            return barcode == "NO READ" ? null : barcode;
        }
        #endregion

        #endregion

        #region DeliveryMethods
        /// <summary>
        /// Runs when the driver finishes a number entry in a row. On the last row the soft keyboard
        /// is hidden.
        /// </summary>
        private void OnNumberEntryDone(object row)
        {
            Cytatra.VendSysMobileX.Helpers.Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName(nameof(OnNumberEntryDone))));
            try
            {
                // IndexOf returns -1 when row is not an invoice line, which makes the next index 0 and moves
                // to the first row.
                var thisIdx = this.InvoiceDetails.IndexOf(row as Cytatra.VendSysMobileX.Models.SalesInvoiceView);

                //focus on the next cell if there is one, else close the keyboard
                if (thisIdx + 1 < InvoiceDetails.Count)
                {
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

        /// <summary>
        /// Shows the header section by default.
        /// </summary>
        private bool headerVisible = true;

        /// <summary>
        /// Unlike most property helpers, this always raises PropertyChanged, even when the new
        /// value equals the old one.
        /// </summary>
        private void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// The page bound to this view model; HighlightRow reaches the grid through it.
        /// </summary>
        public SalesTransactionPage View { get; set; }

        public Command BtnCancelClicked { get; }
        public Command BtnOptionClicked { get; }
        public Command BtnFinalizeClicked { get; }
        public Command BtnFindClicked { get; }
        public Command ScanClicked { get; }
        public Command<object> NumberEntryDone { get; }
        public Command SavePaymentClicked { get; }
        public Command SelectBarcodeProductButtonClicked { get; }
        public Command CancelSelectBarcodeProductButtonClicked { get; }
        /// <summary>
        /// Each read of these properties builds a new Command. Cancelling payment resolves the
        /// waiting task with false.
        /// </summary>
        public Command CancelPaymentClicked => new Command(() => { ShowTakePaymentPopup = false; paymentInfoTaskCompletionSource?.TrySetResult(false); });
        public Command TakeDeliveryPhotoClicked => new Command(async () => await OnTakeDeliveryPhotoClicked());
        /// <summary>
        /// Cancelling the photo popup resolves with whether a photo is already held, so an earlier
        /// photo still counts: true if one exists, false if not.
        /// </summary>
        public Command CancelDeliveryPhotoClicked => new Command(() => { ShowTakeSalesInvoiceDeliveryPhotoPopup = false; OCSInvoiceDeliveryPhotoTaskCompletionSource?.TrySetResult(OCSInvoiceDeliveryImageData != null); });
        public Command SelectLocationsOkClicked => new Command(async () => await OnSelectLocationsDone(true));
        public Command SelectLocationsCancelClicked => new Command(async () => await OnSelectLocationsDone(false));

        private DriverModel RouteDriver => Session.Driver;
        private bool OcsTransactionsRequireLocation { get; set; }
        /// <summary>
        /// With no account the discount is 0.
        /// </summary>
        private decimal OcsDiscountPercent => Account?.OCSDiscountPercent ?? 0;
        private bool HidePrices => Account != null && Account.HidePrices;
        /// <summary>
        /// A location's setting takes precedence over the account's; with neither set the value is
        /// false.
        /// </summary>
        private bool InvoiceMatchesCustomerPO => Location != null ? Location.InvoiceMatchesCustomerPO : Account != null && Account.InvoiceMatchesCustomerPO;
        /// <summary>
        /// Loaded once from the data layer with location 0 and cached for the life of the view
        /// model.
        /// </summary>
        private IList<AccountProductModel> AccountProductFilter => accountProductFilter ?? (accountProductFilter = dal.GetAccountPriceProductModel(accountId.Value, 0));
        /// <summary>
        /// Read from the data layer on every access; null when no location is set or its id is not
        /// above 0.
        /// </summary>
        private IList<AccountProductModel> LocationProductFilter => locationId > 0 ? dal.GetAccountPriceProductModel(accountId.Value, locationId.Value) : null;
        /// <summary>
        /// The account's products that stand for a charge (bottle deposit, recycling fee, delivery
        /// charge) rather than goods.
        /// </summary>
        private IList<AccountProductModel> GlProducts => AccountProductFilter.Where(p => p.InvGlCodeTypeId > (int)InvGLCodeType.Standard).ToList();

        /// <summary>
        /// Raises a change on every set; the payment properties read through this object.
        /// </summary>
        public InvTransferModel InvTransfer
        {
            get => invTransfer;
            set => SetProperty(ref invTransfer, value);
        }

        public ObservableCollection<SalesInvoiceView> InvoiceDetails
        {
            // In multi-location mode each selected location keeps its own rows, and the rows of
            // the current location are the ones shown and edited.
            get => IsMultiLocation && locationId.HasValue && MultiLocationInvoiceDetails.ContainsKey(locationId.Value) ? MultiLocationInvoiceDetails[locationId.Value] : invoiceDetails;
            // The setter always writes the single-location collection, even while in
            // multi-location mode.
            set => SetProperty(ref invoiceDetails, value);
        }

        public SalesInvoiceView SelectedInvoiceDetailItem
        {
            get => selectedInvoiceDetailItem;
            set => SetProperty(ref selectedInvoiceDetailItem, value);
        }

        /// <summary>
        /// Loaded once and cached; null when there is no account id.
        /// </summary>
        public List<LocationView> Locations => locations ?? (locations = accountId.HasValue ? dal.GetLocation(accountId.Value).Select(l => new LocationView(l)).ToList() : null);

        public List<LocationView> LocationsSelected
        {
            get => locationsSelected;
            set => SetProperty(ref locationsSelected, value);
        }

        /// <summary>
        /// The index refers to the selected locations in multi-location mode and to all account
        /// locations otherwise. An index in range also sets locationId; an index out of range is
        /// still stored but leaves locationId as it was. Example: with 3 locations, 5 is stored and
        /// locationId does not change.
        /// </summary>
        public int SelectedLocationIndex
        {
            get => _selectedLocationIndex;
            set
            {
                var list = IsMultiLocation ? LocationsSelected : Locations;
                if (list != null && value >= 0 && value < list.Count)
                {
                    locationId = list[value].Id;
                }
                SetProperty(ref _selectedLocationIndex, value);
                // InvoiceDetails depends on locationId, so its binding is refreshed after every
                // index change.
                RaisePropertyChanged(nameof(InvoiceDetails));
            }
        }

        public List<InvTransferCategoryModel> Categories
        {
            get => categories;
            set => SetProperty(ref categories, value);
        }

        public int SelectedCategoryIndex
        {
            get => selectedCategoryIndex;
            set => SetProperty(ref selectedCategoryIndex, value);
        }

        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }

        public string PONumber
        {
            get => poNumber;
            set => SetProperty(ref poNumber, value);
        }

        public string TxtInstruction
        {
            get => txtInstruction;
            set => SetProperty(ref txtInstruction, value);
        }

        public string TxtNotes
        {
            get => txtNotes;
            set => SetProperty(ref txtNotes, value);
        }

        public DateTime DtpNextOCSDeliveryDate
        {
            get => dtpNextOCSDeliveryDate;
            set => SetProperty(ref dtpNextOCSDeliveryDate, value);
        }

        public bool IsSalesOrder
        {
            get => isSalesOrder;
            set => SetProperty(ref isSalesOrder, value);
        }

        public bool IsSalesCredit
        {
            get => isSalesCredit;
            set => SetProperty(ref isSalesCredit, value);
        }

        public bool IsSalesInvoice
        {
            get => isSalesInvoice;
            set => SetProperty(ref isSalesInvoice, value);
        }

        public bool IsMultiLocation
        {
            get => isMultiLocation;
            set => SetProperty(ref isMultiLocation, value);
        }

        public bool IsSelectingLocationOnFinalize
        {
            get => isSelectingLocationOnFinalize;
            set
            {
                SetProperty(ref isSelectingLocationOnFinalize, value);
                // AddAccountDetailsLabel is refreshed with the flag so its binding reads the new
                // value.
                RaisePropertyChanged(nameof(AddAccountDetailsLabel));
            }
        }

        public bool BtnCancelEnabled
        {
            get => _btnCancelEnabled;
            set => SetProperty(ref _btnCancelEnabled, value);
        }

        public bool BtnOptionsEnabled
        {
            get => _btnOptionsEnabled;
            set => SetProperty(ref _btnOptionsEnabled, value);
        }

        public bool BtnFinalizeEnabled
        {
            get => _btnFinalizeEnabled;
            set
            {
                SetProperty(ref _btnFinalizeEnabled, value);
                // The Finalize command is told to re-check whether it can run, so the button
                // follows this flag.
                BtnFinalizeClicked?.ChangeCanExecute();
            }
        }

        public bool BtnFindEnabled
        {
            get => btnFindEnabled;
            set
            {
                SetProperty(ref btnFindEnabled, value);
                // Find and Scan share this flag, so both commands re-check whether they can run.
                BtnFindClicked?.ChangeCanExecute();
                ScanClicked?.ChangeCanExecute();
            }
        }

        /// <summary>
        /// True when there is no hardware scanner or it is not connected, so the camera button is
        /// the fallback.
        /// </summary>
        public bool BtnScanVisible => scanner == null || !scanner.IsConnected;

        public bool IsLocationEnabled
        {
            get => _isLocationEnabled;
            set => SetProperty(ref _isLocationEnabled, value);
        }

        public bool IsLocationVisible
        {
            get => isLocationVisible;
            set => SetProperty(ref isLocationVisible, value);
        }

        public bool IsCategoryEnabled
        {
            get => _isCategoryEnabled;
            set => SetProperty(ref _isCategoryEnabled, value);
        }

        public bool IsCategoryVisible
        {
            get => isCategoryVisible;
            set => SetProperty(ref isCategoryVisible, value);
        }

        public bool TxtNotesEnabled
        {
            get => _txtNotesEnabled;
            set => SetProperty(ref _txtNotesEnabled, value);
        }

        public bool TxtInstructionEnabled
        {
            get => txtInstructionEnabled;
            set => SetProperty(ref txtInstructionEnabled, value);
        }

        public bool GridSalesTransactionEnabled
        {
            get => _gridSalesTransactionEnabled;
            set => SetProperty(ref _gridSalesTransactionEnabled, value);
        }

        public bool NextDeliveryDateEnabled
        {
            get => nextDeliveryDateEnabled;
            set => SetProperty(ref nextDeliveryDateEnabled, value);
        }

        public bool NextDeliveryDateVisible
        {
            get => nextDeliveryDateVisible;
            set => SetProperty(ref nextDeliveryDateVisible, value);
        }

        /// <summary>
        /// Several locations can be chosen only on sales invoices for accounts with more than one
        /// location; with no locations loaded the result is false.
        /// </summary>
        public bool CanSelectMultipleLocations => Session.TransferType == TransferType.SalesInvoice && Locations?.Count > 1;

        public bool CannotSelectMultipleLocations => !CanSelectMultipleLocations;

        public string SalesTaxLabel
        {
            get => _salesTaxLabel;
            set => SetProperty(ref _salesTaxLabel, value);
        }

        public string DiscountLabel
        {
            get => _discountLabel;
            set => SetProperty(ref _discountLabel, value);
        }

        public string InvoiceTotalLabel
        {
            get => _invoiceTotalLabel;
            set => SetProperty(ref _invoiceTotalLabel, value);
        }

        /// <summary>
        /// The 0.## format drops trailing zeros: 5.50 shows as 5.5 and 10 as 10.
        /// </summary>
        public string DiscountPercentLabel => $"{Strings.Discount} {OcsDiscountPercent:0.##}%";

        /// <summary>
        /// The sum covers only the rows now shown, so in multi-location mode it is the current
        /// location's discount.
        /// </summary>
        public string DiscountAmountLabel => $"{Strings.Discount} {InvoiceDetails.Sum(d => d.TotalDiscount):0.00}";

        #region Payment
        // The payment popup writes straight into the transfer, where finalize looks for it.
        public bool RecordAPayment => Account != null && Account.MobileXRequireSalesInvoicePaymentInfo;

        public bool ShowTakePaymentPopup
        {
            get => showTakePaymentPopup;
            set => SetProperty(ref showTakePaymentPopup, value);
        }

        /// <summary>
        /// Payment types behave like radio buttons over the single PaymentBy value.
        /// </summary>
        public bool PaymentCash
        {
            get => InvTransfer?.PaymentBy == (int)PaymentType.PaymentWithCash;
            set => SetPaymentBy(value, PaymentType.PaymentWithCash);
        }

        public bool PaymentCheck
        {
            get => InvTransfer?.PaymentBy == (int)PaymentType.PaymentWithCheck;
            set => SetPaymentBy(value, PaymentType.PaymentWithCheck);
        }

        public bool PaymentCard
        {
            get => InvTransfer?.PaymentBy == (int)PaymentType.PaymentWithCreditCard;
            set => SetPaymentBy(value, PaymentType.PaymentWithCreditCard);
        }

        /// <summary>
        /// The setter writes into InvTransfer, so a transfer must be loaded before the payment
        /// popup binds.
        /// </summary>
        public decimal? PaymentValue
        {
            get => InvTransfer?.AmountRecieved;
            set
            {
                InvTransfer.AmountRecieved = value;
                RaisePropertyChanged(nameof(PaymentValue));
            }
        }

        public string PaymentCheckNumber
        {
            get => InvTransfer?.CheckNumber;
            set
            {
                InvTransfer.CheckNumber = value;
                RaisePropertyChanged(nameof(PaymentCheckNumber));
            }
        }

        /// <summary>
        /// Selecting a type replaces any other; clearing a type only resets PaymentBy when that
        /// type is the current one. Example: with Check selected, clearing Cash leaves Check;
        /// clearing Check sets PaymentBy to null. All three flags are raised because any one change
        /// can alter the others.
        /// </summary>
        private void SetPaymentBy(bool selected, PaymentType paymentType)
        {
            if (selected)
            {
                InvTransfer.PaymentBy = (int)paymentType;
            }
            else if (InvTransfer.PaymentBy == (int)paymentType)
            {
                InvTransfer.PaymentBy = null;
            }
            RaisePropertyChanged(nameof(PaymentCash));
            RaisePropertyChanged(nameof(PaymentCheck));
            RaisePropertyChanged(nameof(PaymentCard));
        }
        #endregion

        #region Delivery photo
        public bool OCSPhotoRequired => Account != null && Account.MobileXRequireSalesInvoiceDeliveryPhoto;

        /// <summary>
        /// The label is red while a required photo is still missing and black otherwise.
        /// </summary>
        public Color OCSPhotoLabelColor => OCSPhotoRequired && OCSInvoiceDeliveryImageData == null ? Color.Red : Color.Black;

        /// <summary>
        /// An asterisk marks the photo as required.
        /// </summary>
        public string OCSPhotoLabel => OCSPhotoRequired ? $"{Strings.TakeInvoiceDeliveryPhoto} *" : Strings.TakeInvoiceDeliveryPhoto;

        public bool ShowTakeSalesInvoiceDeliveryPhotoPopup
        {
            get => showTakeSalesInvoiceDeliveryPhotoPopup;
            set => SetProperty(ref showTakeSalesInvoiceDeliveryPhotoPopup, value);
        }

        public byte[] OCSInvoiceDeliveryImageData
        {
            get => ocsInvoiceDeliveryImageData;
            set
            {
                SetProperty(ref ocsInvoiceDeliveryImageData, value);
                RaisePropertyChanged(nameof(OCSPhotoLabelColor));
            }
        }
        #endregion

        #region Barcode product selection
        public bool SelectBarcodeProductPopupVisible
        {
            get => selectBarcodeProductPopupVisible;
            set => SetProperty(ref selectBarcodeProductPopupVisible, value);
        }

        public List<ProductWithPackageModel> FoundBarcodeProducts
        {
            get => foundBarcodeProducts;
            set => SetProperty(ref foundBarcodeProducts, value);
        }

        public ProductWithPackageModel SelectedBarcodeProduct
        {
            get => selectedBarcodeProduct;
            set
            {
                // The Select button is re-checked whenever the choice changes, since it is enabled
                // only while a product is chosen.
                SetProperty(ref selectedBarcodeProduct, value);
                SelectBarcodeProductButtonClicked?.ChangeCanExecute();
            }
        }

        public bool SelectBarcodeProductButtonEnabled => SelectedBarcodeProduct != null;
        #endregion

        #endregion
    }
}
