/*
 * Gives the route menu its commands; most of them first ask an optional handler to make the item's
 * data available, then push the item's page behind a busy indicator. It also downloads product
 * images again in batches with progress and cancel, reloads the in-memory DataCache lists from a
 * data access object, and reads or replaces the SQLite database file in steps that record which
 * step failed. Session, DataCache and App.Locator are the shared state these members read and
 * write. A subclass can override the edit transactions command and call SyncedMenuItemLoaded for
 * its own items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// What the driver menu and the VendSys login menu share: the route menu's commands, the
    /// in-memory copies of the database's lists and the swap of a downloaded database file.
    /// </summary>
    public class LoginMenuViewModel : ViewModel
    {
        private readonly IDataAccess _dataAccess;
        private bool _refreshingImages;
        private double _statusPercent;
        private string _status;
        /// <summary>
        /// Set by the CancelRefreshImages command and read before each batch; it is reset when a
        /// new refresh starts.
        /// </summary>
        private bool _cancelRefreshImages;

        /// <summary>
        /// Raised before a route menu item opens its page; the handler makes sure the item's data
        /// is in the database and returns false when it can't be had. Without a handler (a driver
        /// login) the whole route is already in the database.
        /// </summary>
        public event Func<SyncedMenuItemClickedEventArgs, Task<bool>> OnSyncedMenuItemClicked;

        public LoginMenuViewModel(IMessageBoxService msgBoxService, IDataAccess dataAccess)
            : base(msgBoxService)
        {
            _dataAccess = dataAccess;
        }

        #region Route menu

        /// <summary>
        /// Each synced item passes its page as a factory, so the page is resolved only after the
        /// handler has agreed.
        /// </summary>
        public ICommand ServiceAccountsClicked => new Command(async () =>
            await OpenSyncedPageAsync(SyncedMenuItemClickedEventArgs.ServiceAccounts, () => App.Locator.AccountsView));

        public ICommand FoodOrdersClicked => new Command(async () =>
            await OpenSyncedPageAsync(SyncedMenuItemClickedEventArgs.FoodOrders, () => App.Locator.FoodOrderView));

        public ICommand LearnBarcodesClicked => new Command(async () =>
            await OpenSyncedPageAsync(SyncedMenuItemClickedEventArgs.LearnBarcodes, () => App.Locator.LearnBarcodeView));

        public ICommand BuildPlanogramClicked => new Command(async () =>
            await OpenSyncedPageAsync(SyncedMenuItemClickedEventArgs.BuildPlanogram, () => App.Locator.PlanogramBuilderAccountView));

        /// <summary>
        /// These items open their pages directly, without asking OnSyncedMenuItemClicked.
        /// </summary>
        public ICommand ProcessCommsDeviceNumberClicked => new Command(async () => await PushPageAsync(App.Locator.ProcessCommsDeviceNumberPage));

        public ICommand NewProductImagesClicked => new Command(async () =>
            await OpenSyncedPageAsync(SyncedMenuItemClickedEventArgs.NewProductIMages, () => new ProductImagePage()));

        public ICommand RefreshProductImagesClicked => new Command(async () => await OnRefreshProductImagesClicked());

        public ICommand CancelRefreshImages => new Command(() => _cancelRefreshImages = true);

        public ICommand PickOrdersClicked => new Command(async () => await PushPageAsync(App.Locator.PickListView));

        public ICommand SynchronizeClicked => new Command(async () => await PushPageAsync(App.Locator.SynchronizeView));

        public ICommand EditTransactionsClicked => new Command(async () => await OnEditTransactionsClicked());

        public ICommand PrintInventoryReportsClicked => new Command(async () => await PushPageAsync(App.Locator.PrintInventoryReportsPage));

        public bool RefreshingImages
        {
            get => _refreshingImages;
            set
            {
                _refreshingImages = value;
                RaisePropertyChanged(nameof(RefreshingImages));
            }
        }

        public double StatusPercent
        {
            get => _statusPercent;
            set
            {
                _statusPercent = value;
                RaisePropertyChanged(nameof(StatusPercent));
            }
        }

        public string Status
        {
            get => _status;
            set
            {
                _status = value;
                RaisePropertyChanged(nameof(Status));
            }
        }

        private async Task OpenSyncedPageAsync(SyncedMenuItemClickedEventArgs menuItem, Func<Page> page)
        {
            Utility.SaveMethodName($"LoginMenuViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                // A handler that returns false stops here and no page is resolved or pushed.
                if (OnSyncedMenuItemClicked != null && !await OnSyncedMenuItemClicked(menuItem))
                {
                    return;
                }

                await PushPageAsync(page());
            }
            catch (Exception ex)
            {
                // The menu item is logged with the exception so the failing item can be told
                // apart.
                HandleException(ex, nameof(OpenSyncedPageAsync), menuItem.MenuItem.ToString());
            }
        }

        private async Task PushPageAsync(Page page)
        {
            Utility.SaveMethodName($"LoginMenuViewModel: Function: {Utility.GetMethodName()}");

            IsBusy = true;
            await Task.Delay(100);
            // The push runs on the main thread, and IsBusy is cleared there once the push returns.
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                await Nav.PushAsync(page, true);
                IsBusy = false;
            });
        }

        protected virtual async Task OnEditTransactionsClicked(bool routeTransactions = true)
        {
            Utility.SaveMethodName($"LoginMenuViewModel: Function: {Utility.GetMethodName()}");

            // Marks the session as the route menu rather than the warehouse menu before the
            // transactions page opens.
            Session.IsWarehouseMenu = false;
            // Refreshes the product lists in DataCache from the database before the page opens.
            LoadProductsCache(_dataAccess);

            InventoryTransactionPage inventoryTransactionView = App.Locator.InventoryTransactionView;
            inventoryTransactionView.viewModel.ShowRouteTransactions = true;
            await PushPageAsync(inventoryTransactionView);
        }

        /// <summary>
        /// Makes sure a route menu item's data is in the database (see OnSyncedMenuItemClicked).
        /// </summary>
        protected async Task<bool> SyncedMenuItemLoaded(SyncedMenuItemClickedEventArgs menuItem)
        {
            // Returns true when no handler is attached, because the route's data is then already
            // in the database.
            return OnSyncedMenuItemClicked == null || await OnSyncedMenuItemClicked(menuItem);
        }

        /// <summary>
        /// Downloads the image of every product again, ten products a request, showing progress
        /// until done or cancelled.
        /// </summary>
        private async Task OnRefreshProductImagesClicked()
        {
            Utility.SaveMethodName($"LoginMenuViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                if (OnSyncedMenuItemClicked != null && !await OnSyncedMenuItemClicked(SyncedMenuItemClickedEventArgs.RefreshProductImages))
                {
                    return;
                }
                if (!IsOnline)
                {
                    await ShowNetworkErrorMessageAsync();
                    return;
                }

                // Progress and cancel state are reset first, so a refresh cancelled earlier does
                // not stop this one.
                _cancelRefreshImages = false;
                StatusPercent = 0;
                RefreshingImages = true;
                _dataAccess.CreateProductImageTable();

                // Only product ids are needed; they are sent ten at a time as a comma-separated
                // list.
                var productIds = _dataAccess.LoadProducts().Select(p => p.Id).ToList();
                var webClient = App.Locator.WebClient;
                // For 25 products: done 0 sends ids 0 to 9 and shows 40%, done 10 sends 10 to 19
                // and shows 80%, done 20 sends 20 to 24 and Math.Min caps the 120 at 100%. With no
                // products the loop never runs and the percent stays 0. A cancel takes effect
                // before the next batch, not during one.
                for (int done = 0; done < productIds.Count && !_cancelRefreshImages; done += 10)
                {
                    Status = $"Updating Product Images {done} of {productIds.Count}";
                    var response = await webClient.GetProductImages(string.Join(",", productIds.Skip(done).Take(10)));
                    // A failed batch is skipped and the loop goes on to the next one.
                    if (response.Response == ResponseCode.Success)
                    {
                        // Entries without image data are left out, so only products the server
                        // returned an image for are saved.
                        var images = response.productImages
                            .Where(i => i.productImage != null)
                            .Select(i => new ProductImageModel { Id = i.productId, ProductImage = i.productImage })
                            .ToList();
                        if (images.Count > 0)
                        {
                            _dataAccess.SaveProductImages(images);
                        }
                    }
                    StatusPercent = Math.Min(100, (done + 10) * 100.0 / productIds.Count);
                }

                // The cache is reloaded after a cancel too, so it holds the batches that finished.
                DataCache.ProductImages = _dataAccess.LoadProductImages();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnRefreshProductImagesClicked));
            }
            finally
            {
                RefreshingImages = false;
                Status = string.Empty;
            }
        }

        #endregion

        #region Data cache

        /// <summary>
        /// Keeps the route's lists in memory for the screens that read them often.
        /// </summary>
        public void LoadDataCache(IDataAccess dal)
        {
            // Each call replaces every list with a fresh read, so it has to run again after the
            // database changes for the cache to match.
            Utility.SaveMethodName($"LoginMenuViewModel: Function: {Utility.GetMethodName()}");

            DataCache.Accounts = dal.LoadAccounts();
            DataCache.Machines = dal.GetAllMachines();
            DataCache.InvTransfers = dal.GetInvTransfers();
            DataCache.Locations = dal.GetLocations().ToList();
            DataCache.TaxRates = dal.GetTaxRates();
            DataCache.TaxCodes = dal.GetTaxCodes();
            DataCache.Models = dal.GetModels();
            DataCache.CompanyInfo = dal.GetCompanyInfo();
        }

        public void LoadProductsCache(IDataAccess dal)
        {
            Utility.SaveMethodName($"LoginMenuViewModel: Function: {Utility.GetMethodName()}");

            DataCache.Products = dal.LoadProducts();
            DataCache.ProductGroups = dal.GetProductGroups();
            DataCache.ProductPackages = dal.LoadProductPackages().ToList();
            DataCache.WarehouseProducts = dal.GetWarehouseProducts();
            DataCache.ProductImages = dal.LoadProductImages();
        }

        #endregion

        #region Database file

        /// <summary>
        /// The current database file, which the server merges downloaded data into.
        /// </summary>
        public byte[] GetDatabaseFile()
        {
            Utility.SaveMethodName($"LoginMenuViewModel: Function: {Utility.GetMethodName()}");

            var files = Depends.LocalFileService;
            // Returns null when there is no database file yet.
            return files.FileExists(Settings.SQLiteDbFilename) ? files.ReadAllBytes(Settings.SQLiteDbFilename) : null;
        }

        /// <summary>
        /// Puts a downloaded database in place of the current one: the new file is written beside
        /// it, the current file is set aside, the new file takes its name and the old one is
        /// deleted. If the new file can't take the name, the old one is put back.
        /// </summary>
        public DatabaseUpdateResultDetails UpdateDatabaseFile(byte[] database)
        {
            Utility.SaveMethodName($"LoginMenuViewModel: Function: {Utility.GetMethodName()}");

            var files = Depends.LocalFileService;
            // Marks the result as a route accounts update when a VendSys login route is selected,
            // that is, its id is above 0.
            var details = new DatabaseUpdateResultDetails { IsRouteAccountsDataUpdate = Session.SelectedVendSysLoginRouteId > 0 };
            try
            {
                // Result is set before each step, so an exception leaves it naming the step that
                // failed; if the write fails, the current database is untouched.
                details.Result = DatabaseUpdateResult.ErrorAddingNewFile;
                files.WriteAllBytes(Settings.SQLiteDbUpdatedFilename, database);

                details.Result = DatabaseUpdateResult.ErrorRenamingFileToBeUpdated;
                if (files.FileExists(Settings.SQLiteDbFileToBeUpdatedName))
                {
                    // A set-aside file left from an earlier run is deleted so the rename below has
                    // a free name.
                    files.Delete(Settings.SQLiteDbFileToBeUpdatedName);
                }
                files.Rename(Settings.SQLiteDbFilename, Settings.SQLiteDbFileToBeUpdatedName);
            }
            catch (Exception ex)
            {
                details.UpdateException = ex;
                return details;
            }

            try
            {
                // Up to here, the current database is under the set-aside name and no file has the
                // database name.
                files.Rename(Settings.SQLiteDbUpdatedFilename, Settings.SQLiteDbFilename);
            }
            catch (Exception ex)
            {
                details.UpdateException = ex;
                details.Result = DatabaseUpdateResult.ErrorRenamingUpdatedFile;
                try
                {
                    // When this rename back succeeds, the old database is in place again; when it
                    // fails too, Result stays ErrorRenamingUpdatedFile and no file has the
                    // database name.
                    files.Rename(Settings.SQLiteDbFileToBeUpdatedName, Settings.SQLiteDbFilename);
                    details.Result = DatabaseUpdateResult.ErrorRenamingFileToBeUpdatedAndChangeReverted;
                }
                catch
                {
                }
                return details;
            }

            try
            {
                // From here on the new database is in place; a failed delete keeps this result and
                // the exception but changes nothing else.
                details.Result = DatabaseUpdateResult.ErrorDeletingFileToBeUpdated;
                files.Delete(Settings.SQLiteDbFileToBeUpdatedName);
                details.Result = DatabaseUpdateResult.Success;
            }
            catch (Exception ex)
            {
                details.UpdateException = ex;
            }
            return details;
        }

        #endregion
    }
}
