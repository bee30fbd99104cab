/*
 * Runs a two-step micromarket count inside one page. LoadData reads the driver and every
 * micromarket, lists the accounts that own a market, and shows the selection view. OK then builds
 * the count rows and swaps in the count view. Rows come from the market's restock details on a
 * full count, and from the product search, a typed barcode or the hardware scanner through
 * AddProduct, which keeps one row per product. Save writes the rows locally, syncs when online and
 * pops the page. Page must be set before LoadData, since ShowView writes into its MainContent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Counts the stock of a micromarket: first the account, market and full or partial count are
    /// chosen, then the products are counted (a full count lists the market's products, a partial
    /// one only those scanned or searched) and the counts are saved and sent.
    /// </summary>
    public class MicromarketInventoryViewModel : ViewModel
    {
        /// <summary>
        /// May be null; every use checks for null, and ScanButtonVisible offers the typed-barcode
        /// button when it is null or not connected.
        /// </summary>
        private readonly IBarcodeScanner scanner = Depends.BarcodeScanner;
        /// <summary>
        /// Replaced by LoadData; LoadAccounts keeps only accounts whose id appears in this list.
        /// </summary>
        private List<RestockModel> markets = new List<RestockModel>();
        private List<AccountModel> accounts = new List<AccountModel>();
        private DriverModel driver;
        private bool showAllAccounts;
        private string accountFilter = string.Empty;
        private AccountModel selectedAccount;
        private RestockModel selectedMicromarket;
        /// <summary>
        /// Starts true, so pressing OK without touching the choice starts a full count.
        /// </summary>
        private bool isFull = true;
        /// <summary>
        /// Null while the selection view is shown and set once a count starts; Cancel and the
        /// scanner handler use this to tell which step is on screen.
        /// </summary>
        private ObservableCollection<MicromarketInventoryCountModel> inventoryItems;

        public MicromarketInventoryViewModel()
        {
            Utility.SaveMethodName($"MicromarketInventoryViewModel: Function: {Utility.GetMethodName(".ctor")}");
            CancelClicked = new Command(async () => await OnCancelClicked());
            // OK's CanExecute follows OkButtonEnabled; the SelectedMicromarket setter calls
            // ChangeCanExecute so the button re-evaluates.
            OKClicked = new Command(OnOkClicked, () => OkButtonEnabled);
            SaveClicked = new Command(async () => await OnSaveClicked(), () => SaveEnabled);
            SearchClicked = new Command(async () => await OnSearchClicked());
            // A typed barcode goes through the same lookup as a hardware scan; cancelling the
            // dialog does nothing.
            ScanClicked = new Command(() => Depends.CustomDialog.ShowTextInputDialog(Strings.ScanBarcode, Strings.ScanBarcode, AddScannedProduct, () => { }));
            // Sorting builds a new collection rather than moving rows, so the InventoryItems
            // setter raises the change and re-checks Save.
            SortAClicked = new Command(() => InventoryItems = new ObservableCollection<MicromarketInventoryCountModel>(InventoryItems.OrderBy(i => i.sortA)));
            SortBClicked = new Command(() => InventoryItems = new ObservableCollection<MicromarketInventoryCountModel>(InventoryItems.OrderBy(i => i.sortB)));
            // Receives the row whose quantity entry was completed.
            EntryDone = new Command<MicromarketInventoryCountModel>(OnEntryDone);
        }

        public MicromarketInventoryPage Page { get; set; }

        #region Labels
        public string ShowAllAccountsLabel => Strings.UnscheduledMachine_ShowAllAccounts;
        public string SearchAccountsLabel => "Search accounts";
        public string FullInventoryLabel => "Full Inventory";
        public string PartialInventoryLabel => "Partial Inventory";
        public string CancelLabel => Strings.Cancel;
        public string OkLabel => Strings.OK;
        public string ScanLabel => Strings.ScanBarcode;
        public string SearchLabel => Strings.SearchLabel;
        public string SaveLabel => Strings.Save;
        #endregion

        #region Commands
        public ICommand CancelClicked { get; }
        public Command OKClicked { get; }
        public Command SaveClicked { get; }
        public ICommand SearchClicked { get; }
        public ICommand ScanClicked { get; }
        public ICommand SortAClicked { get; }
        public ICommand SortBClicked { get; }
        public ICommand EntryDone { get; }
        #endregion

        #region Choosing the market
        /// <summary>
        /// Switches between the route's accounts and every account that has a micromarket.
        /// </summary>
        public bool ShowAllAccounts
        {
            get => showAllAccounts;
            set
            {
                showAllAccounts = value;
                // LoadAccounts re-queries and raises ShowAllAccounts and Accounts itself.
                LoadAccounts();
            }
        }

        public string AccountFilter
        {
            get => accountFilter;
            set
            {
                // Null is stored as an empty string so IndexOf in Accounts never receives null.
                accountFilter = value ?? string.Empty;
                RaisePropertyChanged(nameof(Accounts));
            }
        }

        /// <summary>
        /// Recomputed on each read as a case-insensitive substring match, then sorted by name; for
        /// example, a filter of "mar" keeps both "Smart Foods" and "Maria's".
        /// </summary>
        public List<AccountModel> Accounts => accounts.Where(a => a.AccountName.IndexOf(accountFilter, StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(a => a.AccountName).ToList();

        public AccountModel SelectedAccount
        {
            get => selectedAccount;
            set
            {
                selectedAccount = value;
                // Clearing the market keeps a market of the previous account from staying
                // selected, and through its setter disables OK.
                SelectedMicromarket = null;
                RaisePropertyChanged(nameof(SelectedAccount));
                RaisePropertyChanged(nameof(Micromarkets));
                RaisePropertyChanged(nameof(MicromarketsEnabled));
            }
        }

        /// <summary>
        /// Recomputed on each read from the markets loaded by LoadData, keeping those whose
        /// AccountId equals the chosen account's Id.
        /// </summary>
        public List<RestockModel> Micromarkets => markets.Where(m => m.AccountId == SelectedAccount?.Id).ToList();
        public bool MicromarketsEnabled => SelectedAccount != null;

        public RestockModel SelectedMicromarket
        {
            get => selectedMicromarket;
            set
            {
                selectedMicromarket = value;
                RaisePropertyChanged(nameof(SelectedMicromarket));
                RaisePropertyChanged(nameof(OkButtonEnabled));
                OKClicked.ChangeCanExecute();
                RaisePropertyChanged(nameof(SearchEnabled));
            }
        }

        /// <summary>
        /// Both radio properties share isFull, and SetFull raises both, so the pair stays
        /// exclusive; setting IsPartial to true stores false.
        /// </summary>
        public bool IsFull { get => isFull; set => SetFull(value); }
        public bool IsPartial { get => !isFull; set => SetFull(!value); }
        public bool OkButtonEnabled => SelectedMicromarket != null;
        #endregion

        #region Counting
        /// <summary>
        /// Save depends on this collection, so the setter re-raises SaveEnabled and CanExecute;
        /// adding rows to the existing collection bypasses the setter, which is why AddProduct
        /// repeats both.
        /// </summary>
        public ObservableCollection<MicromarketInventoryCountModel> InventoryItems
        {
            get => inventoryItems;
            set
            {
                inventoryItems = value;
                RaisePropertyChanged(nameof(InventoryItems));
                RaisePropertyChanged(nameof(SaveEnabled));
                SaveClicked.ChangeCanExecute();
            }
        }

        public bool CancelEnabled => !IsBusy;
        /// <summary>
        /// False both for a null list and for an empty one.
        /// </summary>
        public bool SaveEnabled => InventoryItems?.Any() == true;
        public bool SearchEnabled => SelectedMicromarket != null;
        public bool ScanButtonVisible => scanner == null || !scanner.IsConnected;
        #endregion

        /// <summary>
        /// Reads the route's micromarkets and shows the market choice.
        /// </summary>
        public void LoadData()
        {
            Utility.SaveMethodName($"MicromarketInventoryViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The driver is read first because LoadAccounts filters by driver?.Id when not
                // showing all accounts.
                driver = Dal.GetDriver();
                markets = Dal.GetAllMicromarkets();
                // Must follow the market load, since LoadAccounts keeps only accounts that own a
                // market.
                LoadAccounts();
                ShowView(new MicromarketInventorySelectionView());
            }
            catch (Exception ex)
            {
                // On failure the selection view is not shown.
                HandleException(ex, nameof(LoadData));
            }
        }

        public void OnAppearing()
        {
            if (scanner != null)
            {
                // Removing before adding keeps a repeated OnAppearing from attaching the handler
                // twice.
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
                scanner.Open();
            }
        }

        public void OnDisappearing()
        {
            if (scanner != null)
            {
                // Undoes OnAppearing, so scans stop reaching this view model once the page is
                // hidden.
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.Close();
            }
        }

        private void LoadAccounts()
        {
            // For example, with markets for accounts 3 and 7 and route accounts 3 and 5, only
            // account 3 is listed.
            var accountIds = markets.Select(m => m.AccountId).ToList();
            accounts = (ShowAllAccounts ? Dal.GetAccounts() : Dal.GetAccounts(driver?.Id)).Where(a => accountIds.Contains(a.Id)).ToList();
            RaisePropertyChanged(nameof(ShowAllAccounts));
            RaisePropertyChanged(nameof(Accounts));
        }

        private void SetFull(bool full)
        {
            isFull = full;
            RaisePropertyChanged(nameof(IsFull));
            RaisePropertyChanged(nameof(IsPartial));
        }

        private void ShowView(View view)
        {
            // MainContent holds one step view at a time, so the old one is removed first.
            Page.MainContent.Children.Clear();
            Page.MainContent.Children.Add(view);
        }

        /// <summary>
        /// Starts the count: a full count lists every product of the market's planogram at zero.
        /// </summary>
        private void OnOkClicked()
        {
            Utility.SaveMethodName($"MicromarketInventoryViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var market = SelectedMicromarket;
                // A full count starts from the market's restock details read with these flags; a
                // partial count starts empty and is filled by scanning or searching.
                var products = IsFull ? Dal.GetRestockDetails(market.AssetId, market.RestockId, false, false, false, false, true, false) : new List<Models.RestockDetailView>();
                // Grouping by ProductId keeps one row per product even when it fills several
                // lanes; three detail rows for product 12 give one row with quantity 0.
                InventoryItems = new ObservableCollection<MicromarketInventoryCountModel>(products.GroupBy(d => d.ProductId).Select(g => g.First())
                    .Select(d => new MicromarketInventoryCountModel { AssetId = market.AssetId, ProductId = d.ProductId, Product = d.Product, sortA = d.SortA, sortB = d.SortB, Quantity = 0 }));
                ShowView(new MicromarketInventoryCountView());
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnOkClicked));
            }
        }

        private async Task OnCancelClicked()
        {
            // With no count in progress, Cancel leaves the page; during a count it returns to the
            // selection view.
            if (InventoryItems == null)
            {
                await Nav.PopAsync();
                return;
            }
            // Asks only when rows exist, so an empty count is dropped without a question;
            // answering no keeps the count.
            if (SaveEnabled && !await AskQuestionAsync(Strings.Warning, "Leave this count without saving?"))
                return;
            // Nulling the list marks the selection step again and disables Save through the
            // setter.
            InventoryItems = null;
            ShowView(new MicromarketInventorySelectionView());
        }

        /// <summary>
        /// Stores the counts, sends them when online and closes the screen.
        /// </summary>
        private async Task OnSaveClicked()
        {
            Utility.SaveMethodName($"MicromarketInventoryViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                IsBusy = true;
                // Saved locally before any sync, so the count is kept if the sync fails.
                Dal.SaveMicromarketCount(InventoryItems.ToList());
                // Sync is tried only when online and not in offline mode; the message appears only
                // when the sync returns false, and offline the page closes without one.
                if (XamEssentials.IsOnline && !UseAppInOfflineMode && !await SyncService.Instance.SyncMarketInventory())
                    await ShowOkMessageAsync(Strings.Savedlocally, "The count is saved and will be sent when the route is synchronized.");
                await Nav.PopAsync();
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnSaveClicked));
            }
            finally
            {
                // Runs on success and failure alike, so the busy flag never stays set.
                IsBusy = false;
            }
        }

        private async Task OnSearchClicked()
        {
            Utility.SaveMethodName($"MicromarketInventoryViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The product page reports its choice through this TaskCompletionSource placed in
                // Session; the await below resumes when a result is set, and a null result means
                // nothing was picked.
                var productSelected = new TaskCompletionSource<ProductWithPackageModel>();
                Session.ProductSelectedTask = productSelected;
                await Nav.PushModalAsync(new SelectProductPage(new SelectProductViewModel(_msgBoxService, Dal)));
                var product = await productSelected.Task;
                if (product != null)
                    AddProduct(product.Id, product.Description);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnSearchClicked));
            }
        }

        private void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            // Skips scans another listener already handled and scans made while no count is in
            // progress.
            if (e.EventHandled || InventoryItems == null)
                return;
            // Marked handled so other subscribers to the same scan skip it.
            e.EventHandled = true;
            AddScannedProduct(e.Barcode);
        }

        private void AddScannedProduct(string barcode)
        {
            // The barcode resolves to a product id and then to a product; a miss at either step is
            // reported as not found.
            var productBarcode = Dal.GetProductBarcode(barcode);
            var product = productBarcode == null ? null : Dal.GetProductById(productBarcode.ProductId);
            // The error is shown through the main thread because this runs from the scanner event
            // as well as from the dialog.
            if (product == null)
                Device.BeginInvokeOnMainThread(async () => await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound));
            else
                AddProduct(product.Id, product.Description);
        }

        /// <summary>
        /// Adds the product to the count unless it is there already, and puts the focus on it.
        /// </summary>
        private void AddProduct(int productId, string description)
        {
            // An existing row is only focused again; scanning the same product twice leaves one
            // row.
            var item = InventoryItems.FirstOrDefault(i => i.ProductId == productId);
            if (item == null)
            {
                item = new MicromarketInventoryCountModel { AssetId = SelectedMicromarket.AssetId, ProductId = productId, Product = description, Quantity = 0 };
                InventoryItems.Add(item);
                // Add does not pass through the InventoryItems setter, so Save is re-evaluated
                // here.
                RaisePropertyChanged(nameof(SaveEnabled));
                SaveClicked.ChangeCanExecute();
            }
            // Focus is set through the row's IsFocused on the main thread, for new and existing
            // rows alike.
            Device.BeginInvokeOnMainThread(() => item.IsFocused = true);
        }

        /// <summary>
        /// Done on a quantity moves to the next product; after the last the keyboard closes.
        /// </summary>
        private void OnEntryDone(MicromarketInventoryCountModel item)
        {
            // With five rows, Done on index 2 focuses index 3; on index 4, or for a row not in the
            // list, the keyboard is hidden.
            int index = InventoryItems.IndexOf(item);
            if (index >= 0 && index < InventoryItems.Count - 1)
                InventoryItems[index + 1].IsFocused = true;
            else
                Depends.KeyboardListener.HideSoftKeyboard();
        }
    }
}
