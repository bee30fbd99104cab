/*
 * Lets a user review and edit par and standard order quantities for one account, one location at a
 * time, and add products by hardware scanner, camera scan or a product search page. The
 * constructor loads every row for the account once into AllProducts, and SelectedLocation filters
 * that list into Items. All three add paths end in AddProduct, which appends to both lists. Save
 * writes the dirty rows through the data access layer, syncs when online, and closes the page.
 * OnPageAppearing and OnPageDisappearing attach and release the hardware scanner, and the camera
 * view is started and torn down under the shared scannerLock, with ScanText tracking its state.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MobileXApiModel.Model;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendsysMobileX.Model;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;
using Xamarin.Forms;
using AccountListItem = Cytatra.VendSysMobileX.Models.AccountListItem;

#endregion

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class EditParsAndStandingOrdersViewModel : ViewModel
    {
        #region Members 

        /// <summary>
        /// Data access service taken from App.Locator in the constructor; it supplies every load,
        /// lookup and save in this view model.
        /// </summary>
        private readonly IDataAccess dal;
        /// <summary>
        /// Hardware barcode scanner from Depends; it can be null, which NoScanner reports as no
        /// scanner.
        /// </summary>
        private readonly IBarcodeScanner scanner;
        /// <summary>
        /// Camera reader created by StartCameraScanAsync and hosted in Page.CameraViewPlaceHolder;
        /// it is set back to null whenever the placeholder is cleared.
        /// </summary>
        private CognexCameraView cognexCameraView;
        /// <summary>
        /// Cached location list for the account; the Locations getter reloads it while it is null
        /// or empty.
        /// </summary>
        private IList<LocationModel>     _locations;
        private LocationModel            selectedLocation;
        /// <summary>
        /// Also serves as the camera scan state: "Start Scan" means the camera is idle and "End
        /// Scan" means it is running. OnScanClicked and CloseView compare against these exact
        /// strings.
        /// </summary>
        private string                   scanText     = "Start Scan";
        /// <summary>
        /// Every par/standing order row for the account across all locations, including rows added
        /// in this session; IsDirty and Save work over this list, not over Items.
        /// </summary>
        private readonly List<AccountStandardOrderParModel> AllProducts;
        /// <summary>
        /// Rows of AllProducts whose LocationId matches the selected location; replaced with a new
        /// collection each time the location changes.
        /// </summary>
        private ObservableCollection<AccountStandardOrderParModel> items;
        /// <summary>
        /// Null until RestrictProductList has read the account successfully; after that the cached
        /// value is returned.
        /// </summary>
        private bool? restrictProductList;
        /// <summary>
        /// Account products for the selected location; it is cleared when the location changes
        /// because the query depends on the location id.
        /// </summary>
        private IList<AccountProductModel> accountProductFilter;
        /// <summary>
        /// True while the product search page is open, so OnPageDisappearing leaves the hardware
        /// scanner open and attached.
        /// </summary>
        private bool                       editInProgress;
        /// <summary>
        /// Search page view model reused across searches; it is reset on location change because
        /// its product list is built from AccountProductFilter.
        /// </summary>
        private SelectProductViewModel     selectProductViewModel;
        
        #endregion

        #region Constructor & Destructor 

        /// <summary>
        /// Each command's CanExecute reads one of the Btn*Enabled properties, and
        /// UpdateButtonEnabled asks the UI to re-query them. Scan shares the search predicate, so
        /// it needs a selected location and no active camera.
        /// </summary>
        public EditParsAndStandingOrdersViewModel(AccountListItem parent)
        {
            Parent = parent;
            CancelClicked = new Command(async () => { await OnCancelClicked(); },
                                        () => { return BtnCancelEnabled; });
            SearchClicked = new Command(async () => { await OnSearchClicked(); },
                                        () => { return BtnSearchEnabled; });
            SaveClicked = new Command(async () => { await OnSaveClicked(); },
                                      () => { return BtnSaveEnabled; });
            ScanClicked = new Command(async () => { await OnScanClicked(); },
                                      () => { return BtnSearchEnabled; });
            // Passes a snapshot of Items so OnSingleEntryDone can find the row after the one just
            // edited.
            EntryDone = new Command<object>(async detailItem =>
                                            {
                                                await OnSingleEntryDone((AccountStandardOrderParModel) detailItem, Items.ToList());
                                            });
            
            scanner = Depends.BarcodeScanner;
            _msgBoxService = App.Locator.MessageBoxService;
            try
            {
                dal = App.Locator.DataAccess;
                // The hardware scanner is opened only on Android; on other platforms it is never
                // opened here.
                if (Device.RuntimePlatform == Device.Android)
                {
                    var keyboardListener = Depends.KeyboardListener;
                    if (scanner != null)
                    {
                        if (scanner.Name == "Cyridex")
                        {
                            // Some Cyridex devices generate both barcode and keyboard events. Need to 
                            // be able to differentiate the two. 
                            CyridexHelper.Init(scanner, keyboardListener);
                        }

                        //v5.1 - changed pattern for scanners to open in constructor
                        try
                        {
                            // A failure to open is only logged, so the page still loads and
                            // products can be added by search or camera.
                            scanner.Open();
                        }
                        catch (Exception ex)
                        {
                            DebugInfo.WriteErrorLine("EditParsAndStandingOrdersViewModel constructor error: " + ex.ToString());
                        }
                    }
                }

                // Rows are loaded once per page. If this or an earlier step throws,
                // HandleException reports it and AllProducts stays null, which the
                // SelectedLocation setter checks.
                AllProducts = dal.GetAccountStandardOrderParModels(Parent.Id);
                AllProducts.ForEach(t =>
                                    {
                                        // Any change to a row's dirty state re-evaluates the Save
                                        // button.
                                        t.IsDirtyChanged += (s, e) =>
                                                            {
                                                                RaisePropertyChanged(nameof(BtnSaveEnabled));
                                                                UpdateButtonEnabled();
                                                            };
                                    });
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(EditParsAndStandingOrdersViewModel));
            }
        }

        #endregion

        /// <summary>
        /// Runs on the main thread because some callers, such as the SelectedLocation background
        /// task, are not on it. The casts work because the constructor creates these as Command.
        /// EntryDone has no CanExecute and is not refreshed.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            Device.BeginInvokeOnMainThread(() =>
                                           {
                                               ((Command) ScanClicked).ChangeCanExecute();
                                               ((Command) SaveClicked).ChangeCanExecute();
                                               ((Command) SearchClicked).ChangeCanExecute();
                                               ((Command) CancelClicked).ChangeCanExecute();
                                           });
        }

        #region Public Properties 

        public AccountListItem Parent { get; set; }

        /// <summary>
        /// The driver settings on Parent decide whether the par and standard order quantity fields
        /// may be changed.
        /// </summary>
        public bool AllowOcsParUpdate => Parent.Driver.AllowOcsParUpdate;

        public bool AllowOcsStandardOrderQtyUpdate => Parent.Driver.AllowOcsStandardOrderQtyUpdate;
        
        public EditParAndStandingOrderPage Page { get; set; }
        
        #endregion

        #region Labels Properties 

        public string CancelLabel    => Strings.Cancel;
        public string SearchLabel    => Strings.SearchLabel;
        public string SaveLabel      => Strings.Save;
        #endregion

        #region Commands 

        public ICommand CancelClicked { get; set; }
        public ICommand EntryDone     { get; set; }
        public ICommand SearchClicked { get; set; }
        public ICommand SaveClicked   { get; set; }
        public ICommand ScanClicked   { get; set; }

        #endregion

        #region Bindable Properties 

        public bool ShowScanner { get; set; }

        public string ScanText
        {
            get => scanText;
            private set
            {
                scanText = value;
                RaisePropertyChanged(nameof(ScanText));
            }
        }

        /// <summary>
        /// Loads the account's locations sorted by description on first use. If the account has
        /// none, it adds one entry with Id 0 labelled "&lt;All Account&gt;" and selects it, so the
        /// page then shows the rows whose LocationId is 0. A load error is reported and an empty
        /// list is returned.
        /// </summary>
        public IList<LocationModel> Locations
        {
            get
            {
                try
                {
                    if (_locations is not { Count: > 0 })
                    {
                        _locations = dal.GetLocation(Parent.Id).OrderBy(t => t.Description).ToList();
                        if (_locations.Count == 0)
                        {
                            _locations.Add(new LocationModel
                                           {
                                               Id = 0,
                                               AccountId = Parent.Id,
                                               Description     = "<All Account>",
                                               InvoiceMatchesCustomerPO = Parent.Account.InvoiceMatchesCustomerPO,
                                               NoMobileOrdering = Parent.Account.NoMobileOrdering
                                           });
                            // Only the fallback entry is selected automatically; when real
                            // locations exist the user must pick one.
                            SelectedLocation = _locations[0];
                        }
                    }
                }
                catch (Exception e)
                {
                    HandleException(e, nameof(Locations));
                }

                _locations ??= new List<LocationModel>();
                // Returns a copy, so callers cannot change the cache.
                return _locations.ToList();
            }
        }

        /// <summary>
        /// True when any row for the account is dirty, at any location, so edits made at another
        /// location still enable Save.
        /// </summary>
        private bool IsDirty => AllProducts.Where(t => t.IsDirty).FirstOrDefault() != null;

        public LocationModel SelectedLocation
        {
            get => selectedLocation;
            // Clears both location-dependent caches, then rebuilds Items on a background task
            // after a 100 ms delay, with IsBusy set while it runs.
            set
            {
                selectedLocation = value;
                accountProductFilter = null;
                selectProductViewModel = null;
                if (AllProducts != null)
                {
                    IsBusy = true;
                    Task.Run(async () =>
                             {
                                 await Task.Delay(100);
                                 // Reads the field when the task runs, so if the location changes
                                 // again during the delay, the latest choice is used.
                                 Items = new ObservableCollection<AccountStandardOrderParModel>(AllProducts.Where(t => t.LocationId == selectedLocation.Id).ToList());
                                 // Items has a plain setter that raises nothing, so the change is
                                 // announced here.
                                 RaisePropertyChanged(nameof(Items));
                                 RaisePropertyChanged(nameof(BtnSearchEnabled));
                                 RaisePropertyChanged(nameof(NoScanner));
                                 UpdateButtonEnabled();

                                 IsBusy = false;
                             });
                }
            }
        }
        
        public ObservableCollection<AccountStandardOrderParModel> Items
        {
            get => items;
            set => items = value;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this means no scanner, or a disconnected scanner
        /// with a location selected. For example, no scanner gives true, a connected scanner gives
        /// false, and a disconnected scanner with no location gives false.
        /// </summary>
        public bool NoScanner => scanner == null || !scanner.IsConnected && SelectedLocation != null;

        /// <summary>
        /// While the camera view is shown, Cancel, Search, Scan and Save are all disabled.
        /// </summary>
        public bool BtnCancelEnabled => !ShowScanner;

        public bool BtnSearchEnabled
        {
            get
            {
                return !ShowScanner && SelectedLocation != null;
            }
        }

        public bool BtnSaveEnabled
        {
            get
            {
                return IsDirty && !ShowScanner;
            }
        }
        #endregion
        
        #region Functions 

        /// <summary>
        /// Asks for confirmation only when some row is dirty; declining leaves the page open with
        /// the edits kept.
        /// </summary>
        private async Task OnCancelClicked() {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            if (IsDirty) {
                var result = await AskQuestionAsync("Cancel Edit",
                                                    "Do you want to cancel this Par and Standing Order edit? All changes will be lost?");
                if (result) {
                    await CloseView();
                }
            }
            else {
                await CloseView();
            }
        }

        /// <summary>
        /// Done on a quantity moves the focus to the next product; after the last one the
        /// keyboard closes.
        /// </summary>
        private Task OnSingleEntryDone(AccountStandardOrderParModel item, List<AccountStandardOrderParModel> list)
        {
            Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");
            // If the item is last in the list or not in it (index -1), the keyboard is hidden.
            // With three rows, Done on index 1 focuses index 2, and Done on index 2 hides the
            // keyboard.
            int index = list.IndexOf(item);
            if (index >= 0 && index < list.Count - 1)
                list[index + 1].IsFocused = true;
            else
                Depends.KeyboardListener.HideSoftKeyboard();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Detaches the barcode handler, stops and removes the camera view if it is running, and
        /// then pops the page.
        /// </summary>
        private async Task CloseView() {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            DetachBarcodeEventHandlers();
            if (ScanText == "End Scan")
            {
                // Takes the same lock as the camera result callback, so a pending result cannot
                // toggle the view while it is being removed.
                lock (scannerLock) {
                    cognexCameraView?.ToggleScanning();
                    Page.CameraViewPlaceHolder.Children.Clear();
                    cognexCameraView = null;   
                }
            }

            await Nav.PopAsync();
        }
        
        /// <summary>
        /// Unsubscribes only while the scanner reports connected; the connection-changed handler
        /// stays attached.
        /// </summary>
        private void DetachBarcodeEventHandlers() 
        {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            if (scanner != null && scanner.IsConnected)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
            }
        }

        /// <summary>
        /// Removing each handler before adding it keeps a single subscription when the page appears
        /// more than once.
        /// </summary>
        private void AttachBarcodeEventHandlers() {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            if (scanner != null)
            {
                scanner.BarcodeConnectionChanged -= Scanner_BarcodeConnectionChanged;
                scanner.BarcodeConnectionChanged += Scanner_BarcodeConnectionChanged;
            }

            if (scanner != null && scanner.IsConnected)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
            }
            RaisePropertyChanged(nameof(NoScanner));
        }
        /// <summary>
        /// Resubscribes to scans when the scanner connects and unsubscribes when it disconnects,
        /// then refreshes NoScanner.
        /// </summary>
        private void Scanner_BarcodeConnectionChanged(object sender, int status)
        {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            if (scanner != null && scanner.IsConnected)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
            }
            else
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
            }
            RaisePropertyChanged(nameof(NoScanner));
        }

        /// <summary>
        /// Cyridex devices can report a scan through both the barcode and the keyboard events.
        /// EventHandled makes sure only the first handler to see a scan acts on it.
        /// </summary>
        private async void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e) {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            if (e.EventHandled)
            {
                return;
            }
            
            // The flag is set before the await, so a second delivery of the same scan that arrives
            // during processing is ignored.
            e.EventHandled = true;

            await HandleBarcodeScanAsync(e.Barcode);
        }

        /// <summary>
        /// Reads the account's setting once and caches it. A null Parent returns false without
        /// caching, and a failed read is reported and returns false, so the next read tries again.
        /// </summary>
        public bool RestrictProductList
        {
            get
            {
                if(!restrictProductList.HasValue)
                {
                    try
                    {
                        if (Parent != null) {
                            var act = dal.GetAccountById(Parent.Id);
                            restrictProductList = act.RestrictProductList;
                        }
                        else {
                            return false;
                        }
                    }
                    catch (Exception e) {
                        HandleException(e, nameof(RestrictProductList));
                    }
                }
                return restrictProductList.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Holds the account's products for the selected location whose ProductPackageId is not 0
        /// and that are flagged as account products. An empty result is queried again on the next
        /// read. Without a selected location the query throws, which is reported, and an empty list
        /// is returned.
        /// </summary>
        private IList<AccountProductModel> AccountProductFilter
        {
            get
            {
                try {
                    if (accountProductFilter == null || !accountProductFilter.Any())
                    {
                        accountProductFilter =
                            dal.GetAccountPriceProductModel(Parent.Id, SelectedLocation.Id, false, false).Where(t =>
                                    t.ProductPackageId != 0
                                    && t.IsAccountProduct).ToList();
                    }
                }
                catch (Exception e) {
                    HandleException(e, nameof(AccountProductFilter));
                }

                accountProductFilter ??= new List<AccountProductModel>();
                return accountProductFilter;
            }
        }
        
        /// <summary>
        /// Shared by the hardware scanner and the camera. It maps the barcode to a product and
        /// package, checks that the product is allowed, and passes it to AddProduct. Every
        /// rejection shows a message and adds nothing.
        /// </summary>
        private async Task HandleBarcodeScanAsync(string barcode) { 
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            try
            {
                // Play Soing
                await Depends.SoundProvider.PlaySoundAsync(SoundType.Beep);

                // An unknown barcode falls through to "Product not found"; a known barcode whose
                // product lookup returns null is reported as disabled.
                var barcodeProduct = dal.GetProductBarcode(barcode);
                if (barcodeProduct != null) {
                    var scannedProduct = dal.GetProductById(barcodeProduct.ProductId);
                    if (scannedProduct == null)
                    {
                        await ShowOkMessageAsync(Strings.Error, "Scanned product is disabled");
                        return;
                    }
                    // When the driver may not change account products, the exact product and
                    // package must be in AccountProductFilter, with a null package counted as 0.
                    // For example, a barcode for product 12 with package 3 is refused if the
                    // filter only holds product 12 with package 5.
                    if (!dal.GetDriver().AllowOcsAccountProductChanges)
                    {
                        if (AccountProductFilter == null || !AccountProductFilter.Any())
                        {
                            await ShowOkMessageAsync("Error",
                                "There are no products associated with this account.  Settings to restrict products to account only are invalid. Must be fixed in VendSys PC App.");
                            return;
                        }
                        if (AccountProductFilter.FirstOrDefault(p =>
                                p.ProductId == barcodeProduct.ProductId &&
                                p.ProductPackageId.GetValueOrDefault() ==
                                barcodeProduct.ProductPackageId.GetValueOrDefault()) == null)
                        {
                            await ShowOkMessageAsync("Error",
                                "The scanned product is NOT permitted for this account.");
                            return;
                        }
                    }
                    else
                    {
                        // When the driver may change account products, any warehouse product
                        // flagged AvailableForOCS is accepted, whether or not it is on the
                        // account.
                        if (!dal.GetWarehouseProduct(barcodeProduct.ProductId).AvailableForOCS)
                        {
                            await ShowOkMessageAsync(Strings.Error, "The scanned product is NOT permitted for OCS");
                            return;
                        }
                    }

                    AddProduct(scannedProduct, barcodeProduct.ProductPackageId);
                }
                else
                {
                    await ShowOkMessageAsync(Strings.Error, "Product not found");
                }
            }
            catch (Exception ex) {
                await DebugInfo.WriteErrorLineAsync("HandleBarcodeScanAsync error: " + ex.ToString());
                await ErrorHandler.DisplayAsync(this, Strings.BarcodeError, ex);
            }
        }
        
        /// <summary>
        /// Reattaches scanner handlers and subscribes to app sleep. On Android it also resets the
        /// camera UI to the idle state and refreshes the buttons.
        /// </summary>
        public void OnPageAppearing() {
            AttachBarcodeEventHandlers();
            App.Sleep += OnSleep;
            if (Device.RuntimePlatform == Device.Android)
            {
                ShowScanner = false;
                ScanText = "Start Scan";
                RaisePropertyChanged(nameof(ShowScanner));
                RaisePropertyChanged(nameof(HamburgerList));
                RaisePropertyChanged(nameof(BtnCancelEnabled));
                RaisePropertyChanged(nameof(BtnSaveEnabled));
                RaisePropertyChanged(nameof(BtnSearchEnabled));
                UpdateButtonEnabled();
            }
        }

        public void OnPageDisappearing() {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            // While a product search is in progress, the hardware scanner is left open.
            if (editInProgress == false && scanner != null)
            {
                DetachBarcodeEventHandlers();
                scanner.Close();
            }

            // Unsubscribes the sleep handler added in OnPageAppearing, so it is not added a second
            // time on the next appearance.
            App.Sleep -= OnSleep;
            if (Device.RuntimePlatform == Device.Android)
            {
                // On Android the camera view is dropped whenever the page disappears;
                // OnPageAppearing then resets ScanText to "Start Scan".
                Page.CameraViewPlaceHolder.Children.Clear();
                cognexCameraView = null;
            }
        }

        /// <summary>
        /// Handles app sleep only on iOS: it removes the camera view and resets the scan state and
        /// buttons as if scanning had been stopped.
        /// </summary>
        private void OnSleep() {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            if (Device.RuntimePlatform == Device.iOS)
            {
                Page.CameraViewPlaceHolder.Children.Clear();
                cognexCameraView = null;
                ShowScanner = false;
                RaisePropertyChanged(nameof(ShowScanner));
                RaisePropertyChanged(nameof(HamburgerList));
                RaisePropertyChanged(nameof(BtnCancelEnabled));
                RaisePropertyChanged(nameof(BtnSaveEnabled));
                RaisePropertyChanged(nameof(BtnSearchEnabled));
                UpdateButtonEnabled();
                ScanText = "Start Scan";
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance of this view model. It serialises
        /// ToggleScanning calls with the teardown of cognexCameraView.
        /// </summary>
        private static readonly object scannerLock = new();

        /// <summary>
        /// Toggles camera scanning based on ScanText. Start checks camera permission, shows the
        /// camera area, disables the other buttons and builds the view in the background; stop
        /// hides the view, stops scanning and drops the camera view.
        /// </summary>
        private async Task OnScanClicked() {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            try
            {
                await DebugInfo.WriteInfoLineAsync("Scanning barcode using camera", true);
                if (ScanText == "Start Scan")
                {
                    ScanText = "End Scan";

                    var camResult = await XamEssentials.GetCameraPermission();
                    if (!camResult)
                    {
                        await MessageBox.ShowAsync(Application.Current.MainPage, 
                                                   "No Camera Available",
                                                   "Allow camera in settings for VendSys Mobile",
                                                   MessageBox.Buttons.OK);
                        return;
                    }

                    ShowScanner = true;
                    RaisePropertyChanged(nameof(ShowScanner));
                    RaisePropertyChanged(nameof(BtnSaveEnabled));
                    RaisePropertyChanged(nameof(BtnCancelEnabled));
                    RaisePropertyChanged(nameof(BtnSearchEnabled));

                    // Runs on a thread-pool thread; StartCameraScanAsync sends its UI work back to
                    // the main thread itself.
                    await Task.Run(StartCameraScanAsync);
                }
                else 
                {
                    // ShowScanner is cleared inside the lock, so a result callback waiting on the
                    // lock sees it false and does not resume scanning on a view that is being
                    // removed.
                    lock (scannerLock) {
                        ShowScanner = false;
                        RaisePropertyChanged(nameof(ShowScanner));
                        RaisePropertyChanged(nameof(BtnSaveEnabled));
                        RaisePropertyChanged(nameof(BtnCancelEnabled));
                        RaisePropertyChanged(nameof(BtnSearchEnabled));
                        ScanText = "Start Scan";

                        if (cognexCameraView != null) {
                            cognexCameraView.ToggleScanning();
                        }

                        Page.CameraViewPlaceHolder.Children.Clear();
                        cognexCameraView = null;
                    }
                }

                RaisePropertyChanged(nameof(BtnCancelEnabled));
                RaisePropertyChanged(nameof(BtnSaveEnabled));
                RaisePropertyChanged(nameof(BtnSearchEnabled));
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.BarcodeError, string.Format(Strings.BarcodeScannerError, ex.Message));
                await DebugInfo.WriteErrorLineAsync("OnScanClicked error: " + ex.ToString());
            }
        }
        
        /// <summary>
        /// Opens the product search modally and waits on a TaskCompletionSource published through
        /// Session.ProductSelectedTask; this method resumes only when that task completes. A null
        /// result adds nothing.
        /// </summary>
        private async Task OnSearchClicked()
        {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            try
            {
                editInProgress = true;
                Session.SelectProductIncludePackages = true;
                var tcs = new TaskCompletionSource<ProductWithPackageModel>();
                Session.ProductSelectedTask =  tcs;

                if (selectProductViewModel == null)
                {
                    // When account product changes are allowed, the search offers products flagged
                    // for OCS; otherwise it offers only products on the account.
                    if (Dal.GetDriver().AllowOcsAccountProductChanges) selectProductViewModel = new SelectProductViewModel(_msgBoxService, dal, SelectProductViewModel.FilterType.CanBeOCS, 0);
                    else
                    {
                        var products = dal.GetProductsWithPackage().OrderBy(t => t.Description).ToList();
                        foreach (var product in products)
                        {
                            // Appends the product number to the description when there is one, so
                            // "Coffee" with number "C12" is shown as "Coffee (C12)".
                            product.Description = string.IsNullOrEmpty(product.Number)
                                ? product.Description
                                : $"{product.Description} ({product.Number})";
                        }

                        // With UseDefaultPackageOnly, a product-package pair must match a filter
                        // entry exactly, with a null filter package counted as 0. Otherwise any
                        // package of an account product is offered. For a filter holding (12,
                        // package 5), the list entries (12, 5) and (12, 7) become only (12, 5) in
                        // the first case and both in the second.
                        if (Parent.Account.UseDefaultPackageOnly)
                        {
                            products = products.Where(t => AccountProductFilter.Any(f => f.ProductId == t.Id && (f.ProductPackageId.HasValue ? f.ProductPackageId.Value : 0) == t.ProductPackageId))
                                .OrderBy(t => t.Description).ToList();
                        }
                        else
                        {
                            products = products.Where(t => AccountProductFilter.Any(f => f.ProductId == t.Id))
                                .OrderBy(t => t.Description).ToList();
                        }

                        selectProductViewModel = new SelectProductViewModel(_msgBoxService, dal, products);
                    }
                }

                var page = new Forms.SelectProductPage(selectProductViewModel);
                await Nav.PushModalAsync(page);
                var prod = await tcs.Task;
                if (prod != null)
                {
                    // Reloads the full product by id because AddProduct needs a ProductModel.
                    AddProduct(dal.GetProductById(prod.Id), prod.ProductPackageId);
                }

                editInProgress = false;
                Session.SelectProductIncludePackages = false;
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnSearchClicked));
            }
        }

        /// <summary>
        /// Saves each dirty row locally first, then syncs standard orders and pars when online and
        /// not in offline mode. Sync errors are joined with ". ", so errors "A" and "B" show "There
        /// was an error: A. B". The page closes afterwards even when an error was shown.
        /// </summary>
        private async Task OnSaveClicked() {
          Utility.SaveMethodName($"EditParsAndStandingOrdersViewModel: Function: {Utility.GetMethodName()}");  
            try
            {
                AllProducts.ForEach(t =>
                                    {
                                        if (t.IsDirty)
                                        {
                                            dal.SaveAccountStandardOrderParModel(t);
                                        }
                                    });
                IsBusy = true;
                await Task.Delay(100);
                // When the device is offline, or the app is in offline mode, only the local save
                // happens here.
                if (XamEssentials.IsOnline && !UseAppInOfflineMode)
                {
                    if (!await SyncService.Instance.SyncStandardOrderPar())
                    {
                        var syncErrors = dal.SyncErrorsBySyncType(SyncType.StandardOrderPar);
                        var errorMessage = string.Join(". ", syncErrors.Select(e => e.ErrorMessage));
                        await ShowOkMessageAsync(Strings.Error, $"There was an error: {errorMessage}");
                        await DebugInfo.WriteErrorLineAsync("EditParsAndStandingOrdersViewModel OnSaveClicked error: " + errorMessage);
                    }
                }
                await Utility.UpdateGpsLocationData();
                await DebugInfo.SyncDebugInfo();
            }
            catch (Exception ex) {
                await ShowOkMessageAsync(Strings.Error, $"There was an error: {ex.Message}");
                await DebugInfo.WriteErrorLineAsync("EditParsAndStandingOrdersViewModel OnSaveClicked error: " + ex.ToString());
            }
            finally
            {
                IsBusy = false;
            }

            await CloseView();
        }

        /// <summary>
        /// Adds a product at the selected location, or selects it if the location already has that
        /// product and package. A null package is stored and compared as 0. Errors, including a
        /// lookup that matches more than one row, are reported through HandleException.
        /// </summary>
        private void AddProduct(ProductModel product, int? productPackageId)
        {
            try
            {
                var exists = Items.SingleOrDefault(t =>
                                                   t.ProductId == product.Id &&
                                                   t.ProductPackageId == (productPackageId.HasValue ? productPackageId.Value : 0));
                if (exists == null)
                {
                    AccountStandardOrderParModel asop = new AccountStandardOrderParModel
                                                        {
                                                            AccountId = Parent.Id,
                                                            LocationId = SelectedLocation.Id,
                                                            ProductId = product.Id,
                                                            Product = product.Description,
                                                            ProductPackageId = productPackageId.HasValue ? productPackageId.Value : 0,
                                                            StandardOrderQty = 0,
                                                            Par = 0
                                                        };
                    
                    // A positive package id takes its description and unit count from the package;
                    // package 0 means a single unit described as "Each".
                    if (asop.ProductPackageId > 0)
                    {
                        var packageModel = dal.GetProductPackage(asop.ProductPackageId);
                        asop.PackageDescription = packageModel.Description;
                        asop.Units = packageModel.Units;
                    }
                    else
                    {
                        asop.PackageDescription = "Each";
                        asop.Units = 1;
                    }
                    // Multiplies the account unit price by the package units and rounds to 2
                    // places with decimal.Round's default to-even midpoint rule. For example,
                    // 0.2125 × 10 = 2.125 becomes 2.12.
                    asop.Price = decimal.Round(dal.GetAccountProductPrice(Parent.Id, asop.ProductId, productPackageId, 1, 1, SelectedLocation.Id) * asop.Units, 2);
                    // The row is marked dirty only after the Save-button handler is attached, so
                    // the new row enables Save and is written by OnSaveClicked.
                    asop.IsDirty = false;
                    asop.IsDirtyChanged += (s, e) =>
                    {
                        RaisePropertyChanged(nameof(BtnSaveEnabled));
                        UpdateButtonEnabled();
                    };
                    asop.IsDirty = true;
                    // Adding the row to AllProducts lets IsDirty and Save see it. The bound
                    // collection and the list view are changed on the main thread.
                    AllProducts.Add(asop);
                    Device.BeginInvokeOnMainThread(() =>
                                                   {
                                                       Items.Add(asop);
                                                       Page.ListView.ScrollTo(asop, ScrollToPosition.MakeVisible, true);
                                                       Page.ListView.SelectedItem = asop;
                                                   });
                }
                else
                {
                    // A duplicate is not added again; the existing row is scrolled into view and
                    // selected.
                    Device.BeginInvokeOnMainThread(() =>
                                                   {
                                                       Page.ListView.ScrollTo(exists, ScrollToPosition.MakeVisible, true);
                                                       Page.ListView.SelectedItem = exists;
                                                   });
                }
            }
            catch (Exception e) {
                HandleException(e, nameof(AddProduct));
            }
        }

        #endregion

        #region UIActions

        /// <summary>
        /// Builds the camera reader and its result handler, adds it to the placeholder on the main
        /// thread, then starts scanning after one second. Errors at any step show a scanner error
        /// message and are logged.
        /// </summary>
        private async Task StartCameraScanAsync()
        {
            try
            {
                cognexCameraView = new CognexCameraView()
                                   {
                                       SelectedDevice = ScanningDevice.MobileCamera,
                                       HeightRequest = 200,
                                       HorizontalOptions = LayoutOptions.Fill
                                   };

                // Only the first result of a batch is used. An empty code or "NO READ" is skipped,
                // but scanning is still resumed.
                cognexCameraView.ResultReceived += (o, results) => {
                    if (results != null && results.Count > 0) {
                        var result = results[0];
                        Device.BeginInvokeOnMainThread(async () => {
                            try {
                                if (result != null) {
                                    var code = result.ResultCode.Trim();
                                    if (!string.IsNullOrEmpty(code) && code != "NO READ") {
                                        await HandleBarcodeScanAsync(code);
                                    }
                                    // After a 500 ms pause, scanning is toggled again only if
                                    // ShowScanner is still true, under the lock, so a stop that
                                    // happened meanwhile is not undone.
                                    await Task.Delay(500);
                                    lock (scannerLock) {
                                        if (ShowScanner) {
                                            cognexCameraView.ToggleScanning();
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                await ShowOkMessageAsync(Strings.BarcodeError, string.Format(Strings.BarcodeScannerError, ex.Message));
                                await DebugInfo.WriteErrorLineAsync("OnScanClicked error: " + ex.ToString());
                            }
                        });
                    }
                };

                Device.BeginInvokeOnMainThread(async () => {
                    try {
                        Page.CameraViewPlaceHolder.Children.Add(cognexCameraView);
                    }
                    catch (Exception ex)
                    {
                        await ShowOkMessageAsync(Strings.BarcodeError, string.Format(Strings.BarcodeScannerError, ex.Message));
                        await DebugInfo.WriteErrorLineAsync("OnScanClicked error: " + ex.ToString());
                    }
                });

                // Waits one second after adding the view before turning scanning on.
                await Task.Delay(1000);
                Device.BeginInvokeOnMainThread(async () => {
                    try {
                        lock (scannerLock) {
                            cognexCameraView.ToggleScanning();
                        }
                    }
                    catch (Exception ex)
                    {
                        await ShowOkMessageAsync(Strings.BarcodeError, string.Format(Strings.BarcodeScannerError, ex.Message));
                        await DebugInfo.WriteErrorLineAsync("OnScanClicked error: " + ex.ToString());
                    }
                });
            } 
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.BarcodeError, string.Format(Strings.BarcodeScannerError, ex.Message));
                await DebugInfo.WriteErrorLineAsync("OnScanClicked error: " + ex.ToString());
            }
        }
        #endregion
    }
}
