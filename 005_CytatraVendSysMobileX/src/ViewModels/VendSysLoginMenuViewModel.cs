/*
 * Runs a post-login menu screen where the user picks a warehouse, a route and a schedule date,
 * then opens a route, warehouse, management or technician submenu whose items push other pages.
 * The picks live in Session fields. Changing a pick after data has loaded first either syncs
 * unsynced records through FinalizeCurrentUpdates or ends the route session, then sets
 * Session.DataTableRecordsDeletePending. Menu items that need data call a Load*Data method. That
 * method downloads a database file from the web client only when the Session
 * "DatabaseFileIncludes…" flags say the data is missing or a wipe is pending, then swaps the file
 * in and reloads caches. Picker visibility is read and written directly on controls of
 * VendSysLoginMenuPage, which must be set before the pickers or the finalize view are used.
 */
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Extensions;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class VendSysLoginMenuViewModel : LoginMenuViewModel
    {

        /// <summary>
        /// Used as the CanExecute result of PurchaseInvoicesClicked. Its setter raises no change
        /// notification, so a new value is seen only when that command is next read.
        /// </summary>
        public bool PurchaseInvoicesEnabled { get; set; } = true;

        private bool isSyncing;

        /// <summary>
        /// The main menu starts visible and every submenu flag starts false. The On*MenuClicked
        /// methods keep at most one of these five flags true at a time.
        /// </summary>
        private bool _MenuVisible = true;
        private bool _RouteMenuVisible;
        private bool _WarehouseMenuVisible;
        private bool _ManagementMenuVisible;
        private bool _TechnicianMenuVisible;
        private List<Warehouse> _warehouses;
        /// <summary>
        /// WarehouseIndex backs the picker's current index. _selectedWarehouseIndex is the accepted
        /// choice, written only by RefreshWarehouses and by the inner update of
        /// HandleWarehouseIndexChanged. When a change is refused, the picker index is set back to
        /// the accepted one. The value -1 means nothing is selected.
        /// </summary>
        private int _warehouseIndex = -1;
        private int _selectedWarehouseIndex = -1;
        private bool _warehouseEnabled = false;
        private List<RouteDriver> _routes;
        /// <summary>
        /// Same pair as the warehouse indexes, for routes. HandleRouteIndexChanged moves
        /// _selectedRouteIndex, and _routeIndex is reset to it when a route change is refused.
        /// </summary>
        private int _routeIndex = -1;
        private int _selectedRouteIndex = -1;
        /// <summary>
        /// Backing field for UpdateProductImagesWithLogin. It starts false here and is written to
        /// preferences only when the value changes.
        /// </summary>
        private bool updateProductImages;
        /// <summary>
        /// Together with LoadingRoutesSelectedWarehouseIndex, this stops LoadRoutesAsync from
        /// running twice at once for the same warehouse.
        /// </summary>
        private bool IsLoadingRoutes = false;
        private bool _FinalizeViewVisible = false;

        /// <summary>
        /// scheduleDate is the date picker value and selectedScheduleDate is the accepted date.
        /// Both start at the session's stored date, or at today with Kind Unspecified when the
        /// session still holds DateTime.MinValue, meaning no date has been chosen yet.
        /// </summary>
        private DateTime scheduleDate = Session.SelectedVendSysLoginScheduleDate != DateTime.MinValue ?
            Session.SelectedVendSysLoginScheduleDate : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

        private DateTime selectedScheduleDate = Session.SelectedVendSysLoginScheduleDate != DateTime.MinValue ?
            Session.SelectedVendSysLoginScheduleDate : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

        /// <summary>
        /// Both services are taken once from App.Locator when the object is built. The download,
        /// route and finalize methods all use these instances.
        /// </summary>
        private IDataAccess dal = App.Locator.DataAccess;

        private IWebClient webClient = App.Locator.WebClient;

        /// <summary>
        /// Used to avoid changing picker values when it is not needed. If the warehouses are reloaded, and they are not changed while loading warehouses, no
        /// need to change the pickers
        /// </summary>
        private int LoadingRoutesSelectedWarehouseIndex = -1;

        /// <summary>
        /// Assigned from outside. The picker visibility properties check it for null, but
        /// FinalizeCurrentUpdates and the OnShow*Picker methods dereference it directly, so it must
        /// be set before those run.
        /// </summary>
        public VendSysLoginMenuPage VendSysLoginMenuPage { get; set; }

        public bool PickOrdersEnabled { get; set; }



        /// <summary>
        /// The constructor resets to the main menu on a background task, hooks menu-item loading,
        /// builds the cancel commands, fixes an unset schedule date to today and starts
        /// OnAppearing. None of the asynchronous work is awaited, so these steps overlap.
        /// </summary>
        public VendSysLoginMenuViewModel() : base(App.Locator.MessageBoxService, App.Locator.DataAccess)
        {
            // This work is not awaited. OnViewMainMenuClicked moves its visibility changes onto
            // the main thread itself, because this call runs on a thread-pool thread.
            Task.Run(async () =>
            {
                await OnViewMainMenuClicked();
            });

            // The handler returns whether the data a clicked item needs is now in the local
            // database. OnSyncedMenuItemClickedHandler chooses which download, if any, to run.
            OnSyncedMenuItemClicked += async (MenuItem) =>
            {
                return await OnSyncedMenuItemClickedHandler(MenuItem);
            };


            // CancelContinueClicked asks for confirmation first, while CancelClicked pops the page
            // straight away.
            CancelContinueClicked = new Command(async () => await CancelContinueVendSysLogin());
            CancelClicked = new Command(OnCancelClicked);

            // Setting the session date here means that checks such as the one in
            // OnServiceMachinesClicked, which reject DateTime.MinValue, pass once a warehouse and
            // route are chosen.
            Session.SelectedVendSysLoginScheduleDate = Session.SelectedVendSysLoginScheduleDate == DateTime.MinValue ?
                DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified) : Session.SelectedVendSysLoginScheduleDate;
            // OnAppearing is async void, so the constructor goes on while warehouses load.
            OnAppearing();

            // This is the same test that makes LoadServiceAccountsData return early. When the file
            // already holds route data and no wipe is pending, the caches are filled from the
            // local database without a download.
            if (Session.DatabaseFileIncludesRouteAccountsData && !Session.DataTableRecordsDeletePending)
            {
                LoadDataCache(dal);
            }

            // Cleared here and again in OnAppearing and OnViewMainMenuClicked. Only the two
            // service-call commands set it to true.
            Session.IsUpdatingTechnicianServiceCalls = false;
        }



        /// <summary>
        /// Called by the constructor and possibly again whenever the page shows. The warehouse
        /// refresh runs on a background task and is awaited before the menu flags are reset and the
        /// product cache reloads, so RefreshWarehouses has finished by the time later steps run.
        /// </summary>
        public async void OnAppearing()
        {
            await Task.Run(async () =>
            {
                await RefreshWarehouses();
            });

            Session.IsWarehouseMenu = false;
            Session.IsUpdatingTechnicianServiceCalls = false;

            LoadProductsCache(dal);

            // The flag is consumed once: it is cleared on the main thread, then the technician
            // submenu opens, so returning from creating a service call lands back in that submenu.
            if (Session.IsClosingCreateNewServiceCall)
            {
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    Session.IsClosingCreateNewServiceCall = false;
                    await OnTechnicianMenuClickedClicked();
                });
            }

            // Runs last so that permissions reflect any warehouse selection restored by
            // RefreshWarehouses.
            RefreshMenuItemOpenPermissions();
        }

        public string VendSysLoginMenu
        {
            get { return Strings.VendSysLoginMenu; }
        }

        public string Version
        {
            get { return Depends.AppInfo.Version; }
        }

        public string UserInfo
        {
            get { return Session.VendsysUser.UserSession.FirstName + " " + Session.VendsysUser.UserSession.LastName; }
        }

        public bool IsSyncing
        {
            get
            {
                return this.isSyncing;
            }
            set
            {
                this.isSyncing = value;
                this.RaisePropertyChanged("IsSyncing");
            }
        }

        public string WarehouseTransactions
        {
            get { return Strings.WarehouseTransactions; }
        }

        public string PurchaseInvoices
        {
            get { return Strings.PurchaseInvoices; }
        }

        public string PickOrders
        {
            get { return Strings.PickRestocks; }
        }

        public string SynchronizeLabel
        {
            get { return Strings.LogoutAndSynchrnoize; }
        }

        public string ServiceAccounts
        {
            get { return Strings.ServiceAccounts; }
        }

        public string EditTransactions
        {
            get { return Strings.EditTransactions; }
        }

        public string FoodOrders
        {
            get { return Strings.FoodOrders; }
        }

        public string LearnBarcodes
        {
            get { return Strings.LearnBarcodes; }
        }

        public string BuildPlanogram
        {
            get { return Strings.BuildPlanogram; }
        }

        /// <summary>
        /// Together with MaximumScheduleDate, this bounds the date picker to a 15-day window
        /// centred on today: seven days back, today, and seven days ahead. Dates before today in
        /// that window still ask for confirmation in OnServiceMachinesClicked.
        /// </summary>
        public DateTime MinimumScheduleDate
        {
            get { return DateTime.Today.AddDays(-7); }
        }

        public DateTime MaximumScheduleDate
        {
            get { return DateTime.Today.AddDays(7); }
        }


        /// <summary>
        /// Passing false opens the inventory transaction page in warehouse mode, so
        /// Session.IsWarehouseMenu becomes true and no synced-item loader is attached.
        /// </summary>
        public ICommand WarehouseTransactionsClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnEditTransactionsClicked(false);
                });
            }
        }


        /// <summary>
        /// Each read of this property builds a new Command, and its CanExecute takes
        /// PurchaseInvoicesEnabled as it stands at that moment.
        /// </summary>
        public ICommand PurchaseInvoicesClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnPurchaseInvoicesClicked();
                },
                () =>
                {
                    return PurchaseInvoicesEnabled;
                });
            }
        }


        /// <summary>
        /// The three service-call commands share ServiceMachinesEnabled, which always returns true,
        /// so they are always executable.
        /// </summary>
        public ICommand ServiceMachinesClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnServiceMachinesClicked();
                },
                () =>
                {
                    return ServiceMachinesEnabled;
                });
            }
        }

        public ICommand ViewServiceCallsClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnViewServiceCallsClicked();
                },
                () =>
                {
                    return ServiceMachinesEnabled;
                });
            }
        }

        public ICommand CreateServiceCallClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnCreateServiceCallClicked();
                },
                () =>
                {
                    return ServiceMachinesEnabled;
                });
            }
        }

        public bool ServiceMachinesEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Checks the three session selections and confirms a past date, all inside a background
        /// task, then pushes the service machines page on the main thread. The short delay after
        /// setting IsBusy yields before that work starts.
        /// </summary>
        async Task OnServiceMachinesClicked()
        {
            Utility.SaveMethodName(string.Format("VendSysLoginMenuViewModel: Function: {0}",
                Utility.GetMethodName("OnServiceMachinesClicked")));

            IsBusy = true;

            await Task.Delay(100);
            await Task.Run(async () =>
            {
                // The order of checks matters: if any of warehouse, route or date is missing, the
                // message is posted without waiting and IsBusy is cleared before returning, so the
                // method can end while the dialog is still open.
                if (
                    Session.SelectedVendSysLoginWarehouseId <= 0 ||
                    Session.SelectedVendSysLoginRouteId <= 0 ||
                    Session.SelectedVendSysLoginScheduleDate == DateTime.MinValue)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await ShowOkMessageAsync(Strings.Info, "Select Warehouse, Route, and Schedule Date.");
                    });

                    IsBusy = false;

                    return;
                }

                // Stored dates carry a midnight time, so only an earlier calendar day counts as
                // past. A date one day before today triggers the question, while today itself
                // passes without one.
                if (Session.SelectedVendSysLoginScheduleDate < DateTime.Today)
                {
                    bool usePastSchedule = false;

                    // The dialog must run on the main thread, and awaiting InvokeOnMainThreadAsync
                    // makes sure usePastSchedule holds the user's answer before it is read below.
                    await Device.InvokeOnMainThreadAsync(async () =>
                    {
                        usePastSchedule = await AskQuestionAsync(Strings.Error,
                            "The service date selected is in the past. Load for this date anyway?");
                    });

                    if (!usePastSchedule)
                    {
                        IsBusy = false;

                        return;
                    }
                }

                // The page push and the IsBusy reset both run on the main thread, so the busy
                // state ends only after navigation starts.
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    ServiceMachinesPage ServiceMachinesPage = App.Locator.ServiceMachinesPage;

                    await Nav.PushAsync(ServiceMachinesPage, true);

                    IsBusy = false;
                });
            });
        }

        /// <summary>
        /// Marks the session as working on technician service calls, with creation off, before
        /// pushing ServiceCallsPage. OnCreateServiceCallClicked differs only in setting
        /// IsCreatingNewTechnicianServiceCall to true, which it does inside the main-thread block
        /// just before the push.
        /// </summary>
        async Task OnViewServiceCallsClicked()
        {
            Utility.SaveMethodName(string.Format("VendSysLoginMenuViewModel: Function: {0}",
                Utility.GetMethodName("OnViewServiceCallsClicked")));

            Session.IsUpdatingTechnicianServiceCalls = true;

            Session.IsCreatingNewTechnicianServiceCall = false;
            IsBusy = true;

            await Task.Delay(100);

            await Device.InvokeOnMainThreadAsync(async () =>
            {
                ServiceCallsPage ServiceCallsView = App.Locator.ServiceCallsView;

                await Nav.PushAsync(ServiceCallsView, true);

                IsBusy = false;
            });
        }

        async Task OnCreateServiceCallClicked()
        {
            Utility.SaveMethodName(string.Format("VendSysLoginMenuViewModel: Function: {0}",
                Utility.GetMethodName("OnCreateServiceCallClicked")));

            Session.IsUpdatingTechnicianServiceCalls = true;

            IsBusy = true;

            await Task.Delay(100);

            await Device.InvokeOnMainThreadAsync(async () =>
            {
                ServiceCallsPage ServiceCallsView = App.Locator.ServiceCallsView;
                Session.IsCreatingNewTechnicianServiceCall = true;

                await Nav.PushAsync(ServiceCallsView, true);

                IsBusy = false;
            });
        }

        /// <summary>
        /// Purchase invoices need warehouse data. If LoadWarehouseInventoryTransactionsData returns
        /// false it has already shown its own message, so this method returns without one.
        /// </summary>
        async Task OnPurchaseInvoicesClicked()
        {
            Utility.SaveMethodName(string.Format("WarehouseMenuViewModel: Function: {0}",
                Utility.GetMethodName("OnPurchaseInvoicesClicked")));

            if (!await LoadWarehouseInventoryTransactionsData())
                return;

            Session.IsWarehouseMenu = true;

            // The product cache is reloaded after the warehouse load because that load may have
            // just replaced the database file.
            LoadProductsCache(dal);

            IsBusy = true;

            await Task.Delay(100);

            await Device.InvokeOnMainThreadAsync(async () =>
            {
                PurchaseInvoicePage PurchaseInvoicePage = App.Locator.PurchaseInvoicePage;

                await Nav.PushAsync(PurchaseInvoicePage, true);

                IsBusy = false;
            });
        }

        /// <summary>
        /// Warehouse data is loaded even for route transactions, because the default argument is
        /// true. Session.IsWarehouseMenu becomes the inverse of routeTransactions: true for the
        /// warehouse-mode call from WarehouseTransactionsClicked, false otherwise.
        /// </summary>
        protected override async Task OnEditTransactionsClicked(bool routeTransactions = true)
        {
            Utility.SaveMethodName(string.Format("DriverMenuViewModel: Function: {0}",
                Utility.GetMethodName("OnEditTransactionsClicked")));

            if (!await LoadWarehouseInventoryTransactionsData())
                return;

            Session.IsWarehouseMenu = !routeTransactions;

            LoadProductsCache(dal);

            IsBusy = true;

            await Task.Delay(100);

            await Device.InvokeOnMainThreadAsync(async () =>
            {
                InventoryTransactionPage inventoryTransactionView = App.Locator.InventoryTransactionView;
                // The page's view model is set up before the push so that its first display uses
                // the chosen mode.
                inventoryTransactionView.viewModel.ShowRouteTransactions = routeTransactions;
                // A route transaction needs the route's data, which its menu item downloads first.
                inventoryTransactionView.viewModel.SyncedMenuItemLoaded = routeTransactions ? SyncedMenuItemLoaded : (Func<SyncedMenuItemClickedEventArgs, Task<bool>>)null;

                await Nav.PushAsync(inventoryTransactionView, true);

                IsBusy = false;
            });
        }


        public ICommand RouteMenuClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnRouteMenuClicked();
                });
            }
        }

        public ICommand WarehouseMenuClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnWarehouseMenuClicked();
                });
            }
        }

        public ICommand ManagementMenuClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnManagementMenuClicked();
                });
            }
        }

        public ICommand TechnicianMenuClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnTechnicianMenuClickedClicked();
                });
            }
        }


        public ICommand ViewMainMenuClicked
        {
            get
            {
                return new Command(async () =>
                {
                    await OnViewMainMenuClicked();
                });
            }
        }

        /// <summary>
        /// Each submenu method sets one flag true and the rest false. The zero delay completes at
        /// once; all the work happens synchronously before it.
        /// </summary>
        async Task OnRouteMenuClicked()
        {
            MenuVisible = false;
            WarehouseMenuVisible = false;
            ManagementMenuVisible = false;
            RouteMenuVisible = true;
            TechnicianMenuVisible = false;

            await Task.Delay(0);
        }

        async Task OnWarehouseMenuClicked()
        {
            MenuVisible = false;
            WarehouseMenuVisible = true;
            ManagementMenuVisible = false;
            RouteMenuVisible = false;
            TechnicianMenuVisible = false;

            await Task.Delay(0);
        }

        async Task OnManagementMenuClicked()
        {
            MenuVisible = false;
            WarehouseMenuVisible = false;
            ManagementMenuVisible = true;
            RouteMenuVisible = false;
            TechnicianMenuVisible = false;

            await Task.Delay(0);
        }

        async Task OnTechnicianMenuClickedClicked()
        {
            MenuVisible = false;
            WarehouseMenuVisible = false;
            ManagementMenuVisible = false;
            RouteMenuVisible = false;
            TechnicianMenuVisible = true;
            RouteMenuVisible = false;

            await Task.Delay(0);
        }

        /// <summary>
        /// The flags are set on the main thread because this method is first called from the
        /// constructor's Task.Run, and the setters raise PropertyChanged for bound views.
        /// </summary>
        async Task OnViewMainMenuClicked()
        {
            await Device.InvokeOnMainThreadAsync(() =>
            {
                MenuVisible = true;
                WarehouseMenuVisible = false;
                ManagementMenuVisible = false;
                TechnicianMenuVisible = false;
                RouteMenuVisible = false;
                Session.IsWarehouseMenu = false;
                Session.IsUpdatingTechnicianServiceCalls = false;
            });

            // Reloaded after leaving a submenu, since a submenu action may have replaced the
            // database file.
            LoadProductsCache(dal);

            await Task.Delay(0);
        }

        public bool MenuVisible
        {
            get
            {
                return this._MenuVisible;
            }
            set
            {
                this._MenuVisible = value;

                this.RaisePropertyChanged("MenuVisible");
            }
        }

        /// <summary>
        /// Besides its own name, each submenu setter raises ViewMainMenuVisible, PickersVisible and
        /// RoutePickerRequired, because those three are computed from the four submenu flags. The
        /// MenuVisible setter raises only its own name.
        /// </summary>
        public bool RouteMenuVisible
        {
            get
            {
                return this._RouteMenuVisible;
            }
            set
            {
                this._RouteMenuVisible = value;

                this.RaisePropertyChanged("RouteMenuVisible");
                this.RaisePropertyChanged("ViewMainMenuVisible");
                this.RaisePropertyChanged("PickersVisible");
                this.RaisePropertyChanged("RoutePickerRequired");
            }
        }

        public bool WarehouseMenuVisible
        {
            get
            {
                return this._WarehouseMenuVisible;
            }
            set
            {
                this._WarehouseMenuVisible = value;

                this.RaisePropertyChanged("WarehouseMenuVisible");
                this.RaisePropertyChanged("ViewMainMenuVisible");
                this.RaisePropertyChanged("PickersVisible");
                this.RaisePropertyChanged("RoutePickerRequired");
            }
        }

        public bool ManagementMenuVisible
        {
            get
            {
                return this._ManagementMenuVisible;
            }
            set
            {
                this._ManagementMenuVisible = value;

                this.RaisePropertyChanged("ManagementMenuVisible");
                this.RaisePropertyChanged("ViewMainMenuVisible");
                this.RaisePropertyChanged("PickersVisible");
                this.RaisePropertyChanged("RoutePickerRequired");
            }
        }

        public bool TechnicianMenuVisible
        {
            get
            {
                return this._TechnicianMenuVisible;
            }
            set
            {
                this._TechnicianMenuVisible = value;

                this.RaisePropertyChanged("TechnicianMenuVisible");
                this.RaisePropertyChanged("ViewMainMenuVisible");
                this.RaisePropertyChanged("PickersVisible");
                this.RaisePropertyChanged("RoutePickerRequired");
            }
        }

        public bool ViewMainMenuVisible
        {
            // True whenever any submenu is open, so the back-to-main-menu control shows only
            // outside the main menu.
            get { return RouteMenuVisible || WarehouseMenuVisible || ManagementMenuVisible || TechnicianMenuVisible; }
        }

        public bool PickersVisible
        {
            // The pickers show in the route, warehouse and management submenus but never in the
            // technician one. For example, warehouse open gives true, and technician open gives
            // false even if another flag were also set.
            get { return (RouteMenuVisible || WarehouseMenuVisible || ManagementMenuVisible) && !TechnicianMenuVisible; }
        }

        public bool RoutePickerRequired
        {
            // Only the route and management submenus need a route. The warehouse submenu shows the
            // pickers without one, which matches LoadWarehouseInventoryTransactionsData needing
            // only a warehouse and a date.
            get { return RouteMenuVisible || ManagementMenuVisible; }
        }

        /// <summary>
        /// Maps a clicked item to the loader for the data it needs and returns that loader's
        /// answer. Any item not listed returns false.
        /// </summary>
        async Task<bool> OnSyncedMenuItemClickedHandler(SyncedMenuItemClickedEventArgs eventArgs)
        {
            bool loaded = false;

            switch (eventArgs.MenuItem)
            {
                case SyncedMenuItem.ServiceAccounts:
                    loaded = await LoadServiceAccountsData();
                    break;
                case SyncedMenuItem.FoodOrders:
                    loaded = await LoadFoodOrdersData();
                    break;
                case SyncedMenuItem.BuildPlanogram:
                    loaded = await LoadBuildPlanogramData();
                    break;
                // Product image and barcode items need product data. LoadProductsData treats an
                // existing route download as enough.
                case SyncedMenuItem.NewProductIMages:
                case SyncedMenuItem.RefreshProductImages:
                case SyncedMenuItem.LearnBarcodes:
                    loaded = await LoadProductsData();
                    break;
                // Every route inventory transaction type uses the same route loader, which falls
                // back to the full route download.
                case SyncedMenuItem.Requisition:
                case SyncedMenuItem.Waste:
                case SyncedMenuItem.Return:
                case SyncedMenuItem.StockCount:
                case SyncedMenuItem.StockRecount:
                case SyncedMenuItem.MicroMarketStockCount:
                case SyncedMenuItem.InterRouteTransfer:
                    loaded = await LoadRouteInventoryTransactionsData();
                    break;
                default:
                    break;
            }

            return loaded;
        }

        /// <summary>
        /// Runs the full route download. LoadFoodOrdersData, LoadRouteInventoryTransactionsData,
        /// LoadBuildPlanogramData and LoadProductsData all call it when their own data is missing.
        /// It returns at once when the file already holds route data and no wipe is pending.
        /// </summary>
        async Task<bool> LoadServiceAccountsData()
        {
            if (Session.DatabaseFileIncludesRouteAccountsData && !Session.DataTableRecordsDeletePending)
                return true;

            // The route download needs all three selections. Any selection that is zero or unset
            // leads to the info message in the else branch and a false result.
            if (Session.SelectedVendSysLoginWarehouseId > 0 &&
                Session.SelectedVendSysLoginRouteId > 0 &&
                Session.SelectedVendSysLoginScheduleDate != DateTime.MinValue)
            {
                bool loadCompleted = false;

                try
                {
                    IsBusy = true;

                    await Task.Delay(100);
                    // The request carries the current database file and the pending-wipe flag
                    // along with the selections. The reply is returned as a byte array.
                    GetVendSysLoginRouteDataRequest request = new GetVendSysLoginRouteDataRequest
                    {
                        WarehouseId = Session.SelectedVendSysLoginWarehouseId,
                        RouteId = Session.SelectedVendSysLoginRouteId,
                        PickDate = Session.SelectedVendSysLoginScheduleDate,
                        Version = Session.LoginAppVersion,
                        Database = GetDatabaseFile(),
                        DeleteDataTablesBeforeUpdate = Session.DataTableRecordsDeletePending
                    };

                    Response<byte[]> getVendSysLoginRouteDataResponse = await webClient.GetVendSysLoginRouteData(request);
                    // A non-success response shows the server's error message. The method then
                    // falls through to return false, and the finally block clears IsBusy.
                    if (getVendSysLoginRouteDataResponse.Response != ResponseCode.Success)
                    {
                        await ShowOkMessageAsync(Strings.Error, getVendSysLoginRouteDataResponse.ErrorMessage);
                        loadCompleted = false;
                    }
                    else
                    {
                        // The returned bytes go to UpdateDatabaseFile, and
                        // HandleUpdateDatabaseFileResult decides whether to go on. A false result
                        // returns from inside the try block, so the finally block still clears
                        // IsBusy.
                        DatabaseUpdateResultDetails result = UpdateDatabaseFile(getVendSysLoginRouteDataResponse.Result);

                        if (!await HandleUpdateDatabaseFileResult(result))
                            return false;

                        // Both the dal field and Dal reconnect to the VendSys database after the
                        // file update.
                        dal.RefreshConnection(SqliteDbType.VendSys);
                        Dal.RefreshConnection(SqliteDbType.VendSys);

                        UpdateWebAppSettings();

                        // Marks a route session as open. EndRouteSession syncs a session with the
                        // server only while this flag is true.
                        Session.RouteSessionPending = true;

                        // A download made with the wipe flag clears that flag. It also marks
                        // warehouse data as absent, so the next warehouse menu item downloads
                        // warehouse data again.
                        if (Session.DataTableRecordsDeletePending)
                        {
                            Session.DataTableRecordsDeletePending = false;
                            Session.DatabaseFileIncludesWarehouseData = false;
                        }

                        // Setting Session.VendsysUser to null and then back to the same object
                        // runs its setter twice, the second time with the updated WarehouseId.
                        VendsysLoginModel vendsysLoginModel = Session.VendsysUser;
                        vendsysLoginModel.UserSession.WarehouseId = Session.SelectedVendSysLoginWarehouseId;
                        Session.VendsysUser = null;
                        Session.VendsysUser = vendsysLoginModel;

                        // The user, the warehouse list and the product image table are stored in
                        // the new file before the caches are rebuilt from it.
                        dal.SaveVendsysUser(vendsysLoginModel);

                        dal.SaveWarehouses(Warehouses);

                        dal.CreateProductImageTable();

                        LoadDataCache(dal);

                        // One route download sets all four route-related flags. After that, the
                        // food order, planogram and route inventory loaders return true without
                        // downloading.
                        Session.DatabaseFileIncludesRouteAccountsData = true;
                        Session.DatabaseFileIncludesRouteInventoryTransactionsData = true;
                        Session.DatabaseFileIncludesFoodOrdersData = true;
                        Session.DatabaseFileIncludesBuildPlanogramData = true;

                        RefreshMenuItemOpenPermissions();

                        loadCompleted = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the request, the file update or the saves is shown and
                    // logged. The method then returns false, and IsBusy is cleared in the finally
                    // block.
                    await ShowOkMessageAsync(Strings.Error, $"Service accounts data could not be loaded: {ex.Message}");
                    await DebugInfo.WriteErrorLineAsync("LoadServiceAccountsData error: " + ex.ToString());
                    loadCompleted = false;
                }
                finally
                {
                    IsBusy = false;
                }

                return loadCompleted;
            }
            else
            {
                // The message runs on the main thread and is awaited before false is returned.
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await ShowOkMessageAsync(Strings.Info, "Select Warehouse, Route, and Schedule Date.");
                });

                return false;
            }
        }

        /// <summary>
        /// Sorts file-update results into three outcomes. Success and ErrorDeletingFileToBeUpdated
        /// let the caller continue. Three other errors show a message, try to send an error email
        /// and return false, leaving the user logged in. Two rename errors do the same but then log
        /// out.
        /// </summary>
        async Task<bool> HandleUpdateDatabaseFileResult(DatabaseUpdateResultDetails databaseUpdateResultDetails)
        {
            switch (databaseUpdateResultDetails.Result)
            {
                case DatabaseUpdateResult.Success:
                case DatabaseUpdateResult.ErrorDeletingFileToBeUpdated:
                    return true;
                case DatabaseUpdateResult.ErrorStoppingBackgroundUploader:
                case DatabaseUpdateResult.ErrorAddingNewFile:
                case DatabaseUpdateResult.ErrorRenamingFileToBeUpdatedAndChangeReverted:
                    await ShowOkMessageAsync(Strings.Error, "There was an error loading service accounts data.");
                    // The email is best effort. Any failure, including one while building the
                    // message from UpdateException, is swallowed so that false is still returned.
                    try
                    {
                        SendEmailRequest request = new SendEmailRequest
                        {
                            Subject = $"VendSys Mobile X error updating sqlite file ",
                            Message = databaseUpdateResultDetails.UpdateException.ToString()
                        };
                        await webClient.SendErrorEmail(request);
                    }
                    catch
                    {

                    }
                    return false;

                case DatabaseUpdateResult.ErrorRenamingFileToBeUpdated:
                case DatabaseUpdateResult.ErrorRenamingUpdatedFile:
                    // These two rename failures end the session. The message is shown before the
                    // email attempt and the logout.
                    await ShowOkMessageAsync(Strings.Error, "There was an error loading service accounts data. Contact VendSys Support for assistance. Logging out...");

                    try
                    {
                        try
                        {
                            SendEmailRequest request = new SendEmailRequest
                            {
                                Subject = $"VendSys Mobile X error updating sqlite file ",
                                Message = databaseUpdateResultDetails.UpdateException.ToString()
                            };
                            await webClient.SendErrorEmail(request);
                        }
                        catch
                        {

                        }

                        // Runs only after the email attempt, whether that attempt succeeded or
                        // failed.
                        DoLogout();
                    }
                    catch (Exception ex2)
                    {
                        // If DoLogout throws, the code falls back to navigating to the start page.
                        // Only if that also fails is the user told to restart the app.
                        if (!await Nav.GoToStartPageAsync())
                            await ShowOkMessageAsync("Error", "Error logging out. Close and restart the App");
                    }

                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true early when either the route download or a food-orders download is already
        /// in the file and no wipe is pending. Otherwise it runs the full route download and
        /// returns the food-orders flag, which a successful download sets.
        /// </summary>
        async Task<bool> LoadFoodOrdersData()
        {
            if ((Session.DatabaseFileIncludesRouteAccountsData || Session.DatabaseFileIncludesFoodOrdersData) &&
                !Session.DataTableRecordsDeletePending)
                return true;

            if (!await LoadServiceAccountsData())
                return false;

            return Session.DatabaseFileIncludesFoodOrdersData;
        }

        /// <summary>
        /// Same pattern as LoadFoodOrdersData, keyed on
        /// DatabaseFileIncludesRouteInventoryTransactionsData.
        /// </summary>
        async Task<bool> LoadRouteInventoryTransactionsData()
        {
            if ((Session.DatabaseFileIncludesRouteAccountsData || Session.DatabaseFileIncludesRouteInventoryTransactionsData) &&
                !Session.DataTableRecordsDeletePending)
                return true;

            if (!await LoadServiceAccountsData())
                return false;

            return Session.DatabaseFileIncludesRouteInventoryTransactionsData;
        }

        /// <summary>
        /// Downloads warehouse-only data and needs just a warehouse and a date; the request has no
        /// RouteId. It mirrors LoadServiceAccountsData, except that on a wipe it clears the four
        /// route flags instead of the warehouse flag, and it sets only
        /// DatabaseFileIncludesWarehouseData.
        /// </summary>
        async Task<bool> LoadWarehouseInventoryTransactionsData()
        {
            if (Session.DatabaseFileIncludesWarehouseData && !Session.DataTableRecordsDeletePending)
                return true;

            // A missing route does not block this path. Only an unset warehouse or date leads to
            // the info message below.
            if (Session.SelectedVendSysLoginWarehouseId > 0 && Session.SelectedVendSysLoginScheduleDate != DateTime.MinValue)
            {
                bool loadCompleted = false;

                try
                {
                    IsBusy = true;

                    await Task.Delay(100);
                    GetVendSysLoginWarehouseDataRequest request = new GetVendSysLoginWarehouseDataRequest
                    {
                        WarehouseId = Session.SelectedVendSysLoginWarehouseId,
                        PickDate = Session.SelectedVendSysLoginScheduleDate,
                        Version = Session.LoginAppVersion,
                        Database = GetDatabaseFile(),
                        DeleteDataTablesBeforeUpdate = Session.DataTableRecordsDeletePending
                    };

                    Response<byte[]> getVendSysLoginWarehouseDataResponse = await webClient.GetVendSysLoginWarehouseData(request);
                    if (getVendSysLoginWarehouseDataResponse.Response != ResponseCode.Success)
                    {
                        await ShowOkMessageAsync(Strings.Error, getVendSysLoginWarehouseDataResponse.ErrorMessage);
                        loadCompleted = false;
                    }
                    else
                    {
                        DatabaseUpdateResultDetails result = UpdateDatabaseFile(getVendSysLoginWarehouseDataResponse.Result);

                        if (!await HandleUpdateDatabaseFileResult(result))
                            return false;

                        dal.RefreshConnection(SqliteDbType.VendSys);
                        Dal.RefreshConnection(SqliteDbType.VendSys);

                        UpdateWebAppSettings();

                        // Applying a wipe through a warehouse download leaves no route data in the
                        // file, so every route-related flag is cleared. Route menu items then
                        // download again.
                        if (Session.DataTableRecordsDeletePending)
                        {
                            Session.DataTableRecordsDeletePending = false;
                            Session.DatabaseFileIncludesRouteAccountsData = false;
                            Session.DatabaseFileIncludesRouteInventoryTransactionsData = false;
                            Session.DatabaseFileIncludesFoodOrdersData = false;
                            Session.DatabaseFileIncludesBuildPlanogramData = false;
                        }

                        VendsysLoginModel vendsysLoginModel = Session.VendsysUser;
                        // A null password is stored as an empty string before the user is saved.
                        // The route download path does not do this step.
                        vendsysLoginModel.UserSession.Password = vendsysLoginModel.UserSession.Password ?? "";
                        vendsysLoginModel.UserSession.WarehouseId = Session.SelectedVendSysLoginWarehouseId;
                        Session.VendsysUser = null;
                        Session.VendsysUser = vendsysLoginModel;

                        dal.SaveVendsysUser(vendsysLoginModel);

                        dal.SaveWarehouses(Warehouses);

                        dal.CreateProductImageTable();

                        LoadDataCache(dal);

                        Session.DatabaseFileIncludesWarehouseData = true;

                        RefreshMenuItemOpenPermissions();

                        loadCompleted = true;
                    }
                }
                catch (Exception ex)
                {
                    await ShowOkMessageAsync(Strings.Error, $"Warehouse data could not be loaded: {ex.Message}");
                    loadCompleted = false;
                }
                finally
                {
                    IsBusy = false;
                }

                return loadCompleted;
            }
            else
            {
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await ShowOkMessageAsync(Strings.Info, "Select Warehouse and Schedule Date.");
                });

                return false;
            }
        }

        /// <summary>
        /// Same early-return and fallback pattern as LoadFoodOrdersData, keyed on
        /// DatabaseFileIncludesBuildPlanogramData.
        /// </summary>
        async Task<bool> LoadBuildPlanogramData()
        {
            if ((Session.DatabaseFileIncludesRouteAccountsData || Session.DatabaseFileIncludesBuildPlanogramData) &&
                !Session.DataTableRecordsDeletePending)
                return true;

            if (!await LoadServiceAccountsData())
                return false;

            return Session.DatabaseFileIncludesBuildPlanogramData;
        }

        /// <summary>
        /// Returns true early if route data or DatabaseFileIncludesProductsData is present and no
        /// wipe is pending. After a download it returns DatabaseFileIncludesRouteAccountsData,
        /// which a successful route download sets to true.
        /// </summary>
        async Task<bool> LoadProductsData()
        {
            if ((Session.DatabaseFileIncludesRouteAccountsData || Session.DatabaseFileIncludesProductsData) && !Session.DataTableRecordsDeletePending)
                return true;

            if (!await LoadServiceAccountsData())
                return false;

            return Session.DatabaseFileIncludesRouteAccountsData;
        }

        /// <summary>
        /// Reads and writes the page picker's IsVisible directly. Without a page, it reads false
        /// and ignores writes.
        /// </summary>
        public bool RoutePickerVisible
        {
            get
            {
                if (VendSysLoginMenuPage != null)
                    return VendSysLoginMenuPage.RouteValuePicker.IsVisible;
                else
                    return false;
            }
            set
            {
                if (VendSysLoginMenuPage != null)
                    VendSysLoginMenuPage.RouteValuePicker.IsVisible = value;
            }
        }

        public bool RoutePickerEnabled
        {
            get
            {
                // The route picker is usable only once a warehouse has been accepted by
                // HandleWarehouseIndexChanged or RefreshWarehouses, not merely moved to in the
                // picker.
                return _selectedWarehouseIndex >= 0;
            }
        }

        public Style RoutePickerLabelStyle
        {
            get
            {
                // Chooses between two application resource styles by key, so the label looks
                // disabled until a warehouse is accepted.
                if (RoutePickerEnabled)
                    return (Style)Application.Current.Resources["SecondaryLabelCentered"];
                else
                    return (Style)Application.Current.Resources["SecondaryLabelCenteredDisabled"];
            }
        }

        public string WarehouseForVendSysLoginlabel
        {
            get { return "Select Warehouse"; }
        }

        public string WarehousePickerPopupTitle
        {
            get { return Strings.VendSysLoginWarehouseRouteAndScheduleDatePickerTitle; }
        }

        public System.Windows.Input.ICommand CancelContinueClicked { get; set; }

        public System.Windows.Input.ICommand CancelClicked { get; set; }

        public ICommand ShowWarehousePicker
        {
            get
            {
                return new Command(async () =>
                {
                    await OnShowWarehousePicker();
                });
            }
        }

        public ICommand ShowRoutePicker
        {
            get
            {
                return new Command(async () =>
                {
                    await OnShowRoutePicker();
                });
            }
        }

        public ICommand ShowSchedulePicker
        {
            get
            {
                return new Command(() =>
                {
                    OnShowSchedulePicker();
                });
            }
        }

        /// <summary>
        /// Pops the page only if the user confirms the question.
        /// </summary>
        public async Task CancelContinueVendSysLogin()
        {
            if (await AskQuestionAsync("Cancel", "Cancel login?"))
                OnCancelClicked();
        }

        private async void OnCancelClicked()
        {
            Utility.SaveMethodName(string.Format("LoginViewModel: Function: " + Utility.GetMethodName()));

            await Nav.PopAsync();
        }

        /// <summary>
        /// The setter also raises WarehouseLabel, since that label depends on the list.
        /// </summary>
        public List<Warehouse> Warehouses
        {
            get { return this._warehouses; }
            set
            {
                this._warehouses = value;

                this.RaisePropertyChanged("Warehouses");
                this.RaisePropertyChanged("WarehouseLabel");
            }
        }

        /// <summary>
        /// The setter raises no notification. HandleWarehouseIndexChanged raises WarehouseIndex in
        /// its finally block, so a reverted value reaches the picker only then.
        /// </summary>
        public int WarehouseIndex
        {
            get
            {
                return _warehouseIndex;
            }
            set
            {
                _warehouseIndex = value;
            }
        }

        /// <summary>
        /// The setter does not store the value. It starts the async void handler, so the accepted
        /// index changes only after any prompts, sync or route load finish. Reading this right
        /// after a set may still return the old index.
        /// </summary>
        public int SelectedWarehouseIndex
        {
            get
            {
                return _selectedWarehouseIndex;
            }
            set
            {
                HandleWarehouseIndexChanged(value);
            }
        }

        /// <summary>
        /// Applies a warehouse change in one of three ways, depending on whether the warehouse
        /// really changed and whether unsynced records exist. The finally block always refreshes
        /// bindings, updates permissions and hides the warehouse picker.
        /// </summary>
        private async void HandleWarehouseIndexChanged(int newWarehouseIndex)
        {
            try
            {
                IsBusy = true;
                await Task.Delay(100);

                // LastWarehouseIndex is the position of the session's current warehouse in
                // Warehouses, or -1 when there is none or it is not in the list. For example, if
                // the session holds the Id of the third list item, it is 2.
                int LastWarehouseIndex = -1;
                if (Session.SelectedVendSysLoginWarehouseId > 0 && Warehouses != null)
                {
                    if (Warehouses.Any(w => w.Id == Session.SelectedVendSysLoginWarehouseId))
                        LastWarehouseIndex = Warehouses.IndexOf(Warehouses.First(w => w.Id == Session.SelectedVendSysLoginWarehouseId));
                }

                // First branch: a real change to another warehouse while no wipe is pending and
                // local records still need syncing. The user must confirm, and the records are
                // synced before the change is applied.
                if (LastWarehouseIndex >= 0 && newWarehouseIndex >= 0 &&
                    newWarehouseIndex != LastWarehouseIndex && !Session.DataTableRecordsDeletePending &&
                    SynchronizeViewModel.DatabaseIncludesRecordsToSync())
                {
                    if (!await AskQuestionAsync(Strings.Warning, Strings.VendSysLoginWarehouseChangeWarning))
                    {
                        // On refusal, the picker index returns to the accepted one. The return
                        // still runs the finally block, which raises WarehouseIndex so the picker
                        // redraws.
                        WarehouseIndex = SelectedWarehouseIndex;
                        IsBusy = false;
                        return;
                    }

                    // FinalizeCurrentUpdates sets DataTableRecordsDeletePending on success, so the
                    // next download replaces the tables for the new warehouse.
                    if (!await FinalizeCurrentUpdates())
                    {
                        WarehouseIndex = SelectedWarehouseIndex;
                        IsBusy = false;
                        return;
                    }

                    // A route belongs to a warehouse, so the route choice is cleared whenever the
                    // warehouse changes.
                    Session.SelectedVendSysLoginRouteId = 0;
                    await InternalUpdatesAfterIndexChanged();
                }
                else if (LastWarehouseIndex >= 0 && newWarehouseIndex >= 0 && newWarehouseIndex != LastWarehouseIndex)
                {
                    // Second branch: a real change with nothing left to sync, or with a wipe
                    // already pending. Any open route session is closed first; if that fails, the
                    // change is refused. Otherwise a wipe is scheduled for the next download.
                    if (!await EndRouteSession(RouteSessionEndType.WarehouseUpdate))
                    {
                        WarehouseIndex = SelectedWarehouseIndex;
                        IsBusy = false;
                        return;
                    }

                    Session.DataTableRecordsDeletePending = true;
                    Session.SelectedVendSysLoginRouteId = 0;
                    await InternalUpdatesAfterIndexChanged();
                }
                else
                {
                    // Third branch: a first selection, the same index again, or -1. The change is
                    // applied without prompts or a wipe.
                    await InternalUpdatesAfterIndexChanged();
                }

                // Stores the new accepted index, then either points the session at the chosen
                // warehouse and loads its routes if the current list belongs to another warehouse,
                // or, for -1, clears the warehouse, route and route list.
                async Task InternalUpdatesAfterIndexChanged()
                {
                    _selectedWarehouseIndex = newWarehouseIndex;
                    this.WarehouseIndex = newWarehouseIndex;

                    if (newWarehouseIndex >= 0)
                    {
                        Warehouse warehouse = Warehouses[_selectedWarehouseIndex];

                        Session.CurrentWarehouse = warehouse;

                        int warehouseId = warehouse.Id;
                        Session.SelectedVendSysLoginWarehouseId = warehouseId;

                        if (Routes == null || !Routes.Any(r => r.WarehouseId == warehouseId))
                        {
                            // Passing true leaves IsBusy set; the outer finally block clears it.
                            await LoadRoutesAsync(true);
                        }
                        DebugInfo.WriteInfoLine($"VendSys login warehouse id changed to {warehouseId}");
                    }
                    else
                    {
                        Session.SelectedVendSysLoginWarehouseId = 0;
                        Session.SelectedVendSysLoginRouteId = 0;
                        Session.CurrentWarehouse = null;
                        Routes = null;
                        // Assigning -1 starts HandleRouteIndexChanged asynchronously; it does not
                        // run to completion here.
                        SelectedRouteIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, "There was an error updating warehouse: " + ex.Message + " ");
                await DebugInfo.WriteErrorLineAsync("HandleWarehouseIndexChanged error: " + ex.ToString());
            }
            finally
            {
                // Every property derived from the warehouse or route indexes is raised here,
                // whether the change was applied, refused or failed.
                IsBusy = false;
                this.RaisePropertyChanged("WarehouseIndex");
                this.RaisePropertyChanged("SelectedWarehouse");
                this.RaisePropertyChanged("SelectedRoute");
                this.RaisePropertyChanged("RoutePickerEnabled");
                this.RaisePropertyChanged("RoutePickerLabelStyle");
                this.RaisePropertyChanged("DatePickerEnabled");
                this.RaisePropertyChanged("DatePickerLabelStyle");
                RefreshMenuItemOpenPermissions();
                Device.BeginInvokeOnMainThread(() =>
                {
                    WarehousePickerVisible = false;
                });
            }
        }

        /// <summary>
        /// Closes an open route session on the server: GPS data for the current route is synced
        /// first, then the route session itself. It returns false, with RouteSessionPending still
        /// true, if the server refuses or anything throws. With no open session it returns true at
        /// once.
        /// </summary>
        async Task<bool> EndRouteSession(RouteSessionEndType type)
        {
            // Names the changed field for error messages. For example,
            // RouteSessionEndType.ScheduleDateUpdate gives "schedule date", and any type other
            // than the warehouse and route updates does the same.
            string updatedField = type == RouteSessionEndType.WarehouseUpdate ? "warehouse" :
                type == RouteSessionEndType.RouteUpdate ? "route" : "schedule date";

            try
            {
                if (Session.RouteSessionPending)
                {
                    await SyncService.Instance.SyncGpsData(Session.SelectedVendSysLoginRouteId);

                    SyncSessionModel syncRouteSesssion = GetRouteSyncSessionModel();

                    BaseResponse endRouteResponse = await webClient.SyncRouteSession(syncRouteSesssion);
                    if (endRouteResponse.Response != ResponseCode.Success)
                    {
                        await ShowOkMessageAsync(Strings.Error, $"There was an error updating " +
                            $"{updatedField}: {endRouteResponse.ErrorMessage}");
                        await DebugInfo.WriteErrorLineAsync("EndRouteSession error: " + endRouteResponse.ErrorMessage);
                        return false;
                    }
                    else
                    {
                        Session.RouteSessionPending = false;
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, $"There was an error updating " +
                    $"{updatedField}: {ex.Message}");
                await DebugInfo.WriteErrorLineAsync("EndRouteSession error: " + ex.ToString());
                return false;
            }

            return true;
        }

        public string SelectedWarehouse
        {
            get
            {
                string selectedWarehouse = string.Empty;

                // Bounds-checks the accepted index, so -1 or a stale index past the end of a
                // shorter list gives an empty string instead of throwing. For example, index 2
                // with two warehouses gives an empty string.
                if (Warehouses != null && Warehouses.Count > this._selectedWarehouseIndex && this._selectedWarehouseIndex >= 0)
                    selectedWarehouse = Warehouses[this._selectedWarehouseIndex].Description;

                return selectedWarehouse;
            }
        }

        public bool WarehouseEnabled
        {
            get
            {
                return this._warehouseEnabled;
            }
            set
            {
                this._warehouseEnabled = value;

                this.RaisePropertyChanged("WarehouseEnabled");
                this.RaisePropertyChanged("WarehouseLabel");
            }
        }

        /// <summary>
        /// Reads and writes the page's warehouse picker IsVisible directly; with no page it reads
        /// false and writes are ignored.
        /// </summary>
        public bool WarehousePickerVisible
        {
            get
            {
                if (VendSysLoginMenuPage != null)
                    return VendSysLoginMenuPage.WarehouseValuePicker.IsVisible;
                else
                    return false;
            }
            set
            {
                if (VendSysLoginMenuPage != null)
                    VendSysLoginMenuPage.WarehouseValuePicker.IsVisible = value;
            }
        }

        public List<RouteDriver> Routes
        {
            get { return this._routes; }
            set
            {
                this._routes = value;

                this.RaisePropertyChanged("Routes");
            }
        }

        /// <summary>
        /// Like WarehouseIndex, the setter raises nothing. HandleRouteIndexChanged raises
        /// RouteIndex in its finally block.
        /// </summary>
        public int RouteIndex
        {
            get
            {
                return _routeIndex;
            }
            set
            {
                _routeIndex = value;
            }
        }

        /// <summary>
        /// The setter starts the async void route handler instead of storing the value.
        /// LoadRoutesAsync and the warehouse handler both assign through it.
        /// </summary>
        public int SelectedRouteIndex
        {
            get
            {
                return _selectedRouteIndex;
            }
            set
            {
                HandleRouteIndexChanged(value);
            }
        }

        /// <summary>
        /// Follows the same three-branch pattern as the warehouse handler. Here the second branch
        /// also requires no pending wipe, the warehouse is left alone, and applying a route builds
        /// Session.Driver from the chosen route.
        /// </summary>
        private async void HandleRouteIndexChanged(int newRouteIndex)
        {
            try
            {
                IsBusy = true;
                await Task.Delay(100);

                // LastRouteIndex is the session route's position in Routes, or -1 when no route is
                // set or the list lacks it.
                int LastRouteIndex = -1;
                if (Session.SelectedVendSysLoginRouteId > 0 && Routes != null)
                {
                    if (Routes.Any(r => r.Id == Session.SelectedVendSysLoginRouteId))
                        LastRouteIndex = Routes.IndexOf(Routes.First(r => r.Id == Session.SelectedVendSysLoginRouteId));
                }

                // First branch: a real route change with no pending wipe and records left to sync.
                // The user confirms, and FinalizeCurrentUpdates syncs and schedules the wipe.
                if (LastRouteIndex >= 0 && newRouteIndex >= 0 && newRouteIndex != LastRouteIndex &&
                    !Session.DataTableRecordsDeletePending &&
                    SynchronizeViewModel.DatabaseIncludesRecordsToSync())
                {
                    if (!await AskQuestionAsync(Strings.Warning, Strings.VendSysLoginRouteChangeWarning))
                    {
                        RouteIndex = SelectedRouteIndex;
                        IsBusy = false;
                        return;
                    }

                    if (!await FinalizeCurrentUpdates())
                    {
                        RouteIndex = SelectedRouteIndex;
                        IsBusy = false;
                        return;
                    }

                    await InternalUpdatesAfterIndexChanged();
                }
                else if (LastRouteIndex >= 0 && newRouteIndex >= 0 && newRouteIndex != LastRouteIndex &&
                    !Session.DataTableRecordsDeletePending)
                {
                    // Second branch: a real route change with no pending wipe and nothing to sync.
                    // If a wipe is already pending, the change falls to the else branch without
                    // ending the route session.
                    if (!await EndRouteSession(RouteSessionEndType.RouteUpdate))
                    {
                        RouteIndex = SelectedRouteIndex;
                        IsBusy = false;
                        return;
                    }

                    Session.DataTableRecordsDeletePending = true;

                    await InternalUpdatesAfterIndexChanged();
                }
                else
                {
                    await InternalUpdatesAfterIndexChanged();
                }

                async Task InternalUpdatesAfterIndexChanged()
                {
                    // Nothing happens when the new index equals the accepted one. A repeated
                    // assignment only triggers the notifications in the finally block.
                    if (_selectedRouteIndex != newRouteIndex)
                    {
                        _selectedRouteIndex = newRouteIndex;
                        this.RouteIndex = newRouteIndex;
                        if (newRouteIndex >= 0)
                        {
                            Session.SelectedVendSysLoginRouteId = Routes[newRouteIndex].Id;

                            RouteDriver vendSysRoute = Routes[newRouteIndex];
                            // The driver is a snapshot of the chosen route plus the accepted
                            // schedule date. A later date change updates only ScheduleDate on this
                            // object.
                            Session.Driver = new DriverModel
                            {
                                Id = vendSysRoute.Id,
                                DriverName = vendSysRoute.DriverName,
                                Description = vendSysRoute.Description,
                                ShowTransactionCosts = vendSysRoute.ShowTransactionCosts,
                                WarehouseId = vendSysRoute.WarehouseId,
                                AutoConfirmStockCounts = vendSysRoute.AutoConfirmStockCounts,
                                InventoryTypeId = vendSysRoute.InventoryTypeId,
                                DontRequireCashbags = vendSysRoute.DontRequireCashbags,
                                DriverPIN = vendSysRoute.DriverPIN,
                                ScheduleDate = Session.SelectedVendSysLoginScheduleDate
                            };

                            DebugInfo.WriteInfoLine($"VendSys login route id changed to {Session.SelectedVendSysLoginRouteId}");
                        }
                        else
                        {
                            // Clearing the route resets the session route Id but leaves
                            // Session.Driver as it was.
                            Session.SelectedVendSysLoginRouteId = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, "There was an error updating the route: " + ex.Message);
                await DebugInfo.WriteErrorLineAsync("HandleRouteIndexChanged error: " + ex.ToString());
            }
            finally
            {
                // Raises route-dependent bindings, hides the route picker on the main thread and
                // refreshes menu permissions, whatever the outcome.
                IsBusy = false;
                this.RaisePropertyChanged("RouteIndex");
                this.RaisePropertyChanged("SelectedRoute");
                this.RaisePropertyChanged("DatePickerEnabled");
                this.RaisePropertyChanged("DatePickerLabelStyle");
                Device.BeginInvokeOnMainThread(() =>
                {
                    RoutePickerVisible = false;
                });
                RefreshMenuItemOpenPermissions();
            }
        }

        public string SelectedRoute
        {
            get
            {
                string selectedRoute = string.Empty;

                // Same bounds check as SelectedWarehouse: an index of -1 or a stale index yields
                // an empty string.
                if (Routes != null && Routes.Count > this._selectedRouteIndex && this._selectedRouteIndex >= 0)
                    selectedRoute = Routes[this._selectedRouteIndex].Description;

                return selectedRoute;
            }
        }

        /// <summary>
        /// The setter raises nothing. HandleScheduleDateChanged raises ScheduleDate in its finally
        /// block, which is how a refused date is shown as reverted.
        /// </summary>
        public DateTime ScheduleDate
        {
            get
            {
                return scheduleDate;
            }
            set
            {
                scheduleDate = value;
            }
        }

        public DateTime SelectedScheduleDate
        {
            get
            {
                return selectedScheduleDate;
            }
            set
            {
                // Starts the async void date handler. selectedScheduleDate changes only when that
                // handler accepts the date.
                HandleScheduleDateChanged(value);
            }
        }

        /// <summary>
        /// Applies a date change with the same three branches as the route handler, comparing
        /// against the session date. The inner update is synchronous.
        /// </summary>
        private async void HandleScheduleDateChanged(DateTime newScheduleDate)
        {
            try
            {
                IsBusy = true;
                await Task.Delay(100);

                // Kind is forced to Unspecified so the stored date has the same form as the one
                // the constructor and field initializers set.
                DateTime _scheduleDate = DateTime.SpecifyKind(newScheduleDate, DateTimeKind.Unspecified);

                // A session date of DateTime.MinValue means no date had been chosen, so a first
                // pick skips both prompt branches and is applied directly.
                if (Session.SelectedVendSysLoginScheduleDate > DateTime.MinValue &&
                    _scheduleDate != Session.SelectedVendSysLoginScheduleDate &&
                    !Session.DataTableRecordsDeletePending &&
                    SynchronizeViewModel.DatabaseIncludesRecordsToSync())
                {
                    if (!await AskQuestionAsync(Strings.Warning, Strings.VendSysLoginScheduleChangeWarning))
                    {
                        ScheduleDate = SelectedScheduleDate;
                        IsBusy = false;
                        return;
                    }

                    if (!await FinalizeCurrentUpdates())
                    {
                        ScheduleDate = SelectedScheduleDate;
                        IsBusy = false;
                        return;
                    }

                    InternalUpdatesAfterIndexChanged();
                }
                else if (Session.SelectedVendSysLoginScheduleDate > DateTime.MinValue &&
                    _scheduleDate != Session.SelectedVendSysLoginScheduleDate &&
                    !Session.DataTableRecordsDeletePending)
                {
                    // The second branch closes any open route session. If that fails, the date is
                    // refused; otherwise a wipe is scheduled so the next download replaces the
                    // tables.
                    if (!await EndRouteSession(RouteSessionEndType.ScheduleDateUpdate))
                    {
                        ScheduleDate = SelectedScheduleDate;
                        IsBusy = false;
                        return;
                    }

                    Session.DataTableRecordsDeletePending = true;

                    InternalUpdatesAfterIndexChanged();
                }
                else
                {
                    InternalUpdatesAfterIndexChanged();
                }

                // Stores the date in both the picker value and the accepted value, then in the
                // session, so ScheduleDate and SelectedScheduleDate agree after a change.
                void InternalUpdatesAfterIndexChanged()
                {
                    this.selectedScheduleDate = _scheduleDate;
                    this.ScheduleDate = _scheduleDate;
                    Session.SelectedVendSysLoginScheduleDate = this.selectedScheduleDate;

                    // The existing driver gets the new date. Setting Session.Driver to null and
                    // back to the same object runs its setter twice.
                    if (Session.Driver != null)
                    {
                        Session.Driver.ScheduleDate = this.selectedScheduleDate;
                        DriverModel driver = Session.Driver;
                        Session.Driver = null;
                        Session.Driver = driver;
                    }

                    DebugInfo.WriteInfoLine($"VendSys login Schedule changed to {Session.SelectedVendSysLoginScheduleDate.ToString()}");
                }
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, "There was an error updating the schedule date: " + ex.Message);
                await DebugInfo.WriteErrorLineAsync("HandleScheduleDateChanged error: " + ex.ToString());
            }
            finally
            {
                // Only ScheduleDate is raised here. The date picker is hidden on the main thread
                // and permissions are refreshed.
                IsBusy = false;
                this.RaisePropertyChanged("ScheduleDate");
                Device.BeginInvokeOnMainThread(() =>
                {
                    DatePickerVisible = false;
                });
                RefreshMenuItemOpenPermissions();
            }
        }

        /// <summary>
        /// Reads and writes the page's date picker IsVisible directly; without a page, reads give
        /// false and writes are ignored.
        /// </summary>
        public bool DatePickerVisible
        {
            get
            {
                if (VendSysLoginMenuPage != null)
                    return VendSysLoginMenuPage.ScheduleDateValuePicker.IsVisible;
                else
                    return false;
            }
            set
            {
                if (VendSysLoginMenuPage != null)
                    VendSysLoginMenuPage.ScheduleDateValuePicker.IsVisible = value;
            }
        }

        public bool DatePickerEnabled
        {
            get
            {
                // Either an accepted warehouse or an accepted route enables the date picker. With
                // both at -1 it stays disabled.
                return (_selectedWarehouseIndex >= 0 || _selectedRouteIndex >= 0);
            }
        }

        public Style DatePickerLabelStyle
        {
            get
            {
                if (DatePickerEnabled)
                    return (Style)Application.Current.Resources["SecondaryLabelCentered"];
                else
                    return (Style)Application.Current.Resources["SecondaryLabelCenteredDisabled"];
            }
        }

        public string ContinueLabel
        {
            get { return Strings.Continue; }
        }

        public bool UpdateProductImagesWithLogin
        {
            get
            {
                return this.updateProductImages;
            }
            set
            {
                // Saving happens only on a real change, so setting the same value again writes
                // nothing and raises nothing.
                if (this.updateProductImages != value)
                {
                    this.updateProductImages = value;
                    Depends.Preferences.SaveBool("updateProductImages", value);
                    this.RaisePropertyChanged("UpdateProductImagesWithLogin");
                }
            }
        }

        /// <summary>
        /// Builds the warehouse list only when it is empty: local database first, then the server,
        /// then an empty list. It then restores the session's last warehouse if it is in the list,
        /// or clears all selections. Errors set Warehouses to null, and the picker is always
        /// re-enabled at the end.
        /// </summary>
        private async Task RefreshWarehouses()
        {
            Utility.SaveMethodName(string.Format("LoginViewModel: Function: " + Utility.GetMethodName()));

            IsBusy = true;
            try
            {
                // Disabled while loading. The finally block enables it again in every case,
                // including on error.
                WarehouseEnabled = false;

                if (Warehouses == null || !Warehouses.Any())
                {
                    List<WarehouseModel> warehouses = Dal.GetWarehouses();

                    if (warehouses == null || !warehouses.Any())
                    {
                        // Runs only when the local database returned no warehouses.
                        warehouses = await ViewModel.GetServerWarehouses();
                    }
                    if (warehouses == null)
                        warehouses = new List<WarehouseModel>();

                    // Each stored WarehouseModel is wrapped in a Warehouse, and the list is
                    // assigned in one step so a single change notification is raised.
                    List<Warehouse> mobileXWarehouses = warehouses.Select(i => new Warehouse(i)).ToList();

                    Warehouses = mobileXWarehouses;
                    WarehouseEnabled = true;

                    int lastWarehouseId = Session.SelectedVendSysLoginWarehouseId;
                    // The last selection is restored only when its Id is in the new list.
                    // Otherwise the indexes and routes are cleared in the else branch.
                    if ((lastWarehouseId >= 0) && (Warehouses.Count > 0) && Warehouses.Any(i => i.Id == lastWarehouseId))
                    {
                        Warehouse warehouse = Warehouses.First(i => i.Id == lastWarehouseId);

                        // LoadRoutesAsync works from SelectedWarehouseIndex. So here it loads only
                        // when the accepted index already points at a warehouse; otherwise the
                        // handler started by the assignment below loads the routes after storing
                        // the new index.
                        if (Routes == null || !Routes.Any(r => r.WarehouseId == lastWarehouseId))
                            await LoadRoutesAsync(true);

                        // This assignment starts HandleWarehouseIndexChanged. Because the index
                        // matches the session's warehouse, the handler takes its plain branch with
                        // no prompts.
                        this.SelectedWarehouseIndex = Warehouses.IndexOf(warehouse);
                    }
                    else
                    {
                        // The backing fields are written directly so that neither change handler
                        // runs for a warehouse that is no longer in the list.
                        _selectedWarehouseIndex = -1;
                        _selectedRouteIndex = -1;
                        Routes = null;
                    }

                    this.RaisePropertyChanged("WarehouseIndex");
                    this.RaisePropertyChanged("RouteIndex");
                }
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await ShowOkMessageAsync(Strings.Error, "There was an error refreshing warehouses: " + ex.Message);
                });
                Warehouses = null;
                await DebugInfo.WriteErrorLineAsync("RefreshWarehouses error: " + ex.ToString());
            }
            finally
            {
                WarehouseEnabled = true;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Fills Routes for the accepted warehouse, first from the local database, then from the
        /// server when online, saving server results locally. It then restores the session's route
        /// if that route is present. With dontCloseBusyIndicator set, IsBusy is left for the caller
        /// to clear.
        /// </summary>
        private async Task LoadRoutesAsync(bool dontCloseBusyIndicator = false)
        {
            Utility.SaveMethodName(string.Format("LoginViewModel: Function: " + Utility.GetMethodName()));

            // A second call for the same warehouse while a load is running returns at once. A call
            // for a different warehouse goes ahead.
            if (IsLoadingRoutes && LoadingRoutesSelectedWarehouseIndex == SelectedWarehouseIndex)
                return;

            IsLoadingRoutes = true;
            LoadingRoutesSelectedWarehouseIndex = SelectedWarehouseIndex;
            IsBusy = true;

            await Task.Delay(100);
            try
            {
                if (Warehouses != null && Warehouses.Count() > SelectedWarehouseIndex && SelectedWarehouseIndex >= 0)
                {
                    int warehouseId = Warehouses[SelectedWarehouseIndex].Id;

                    // Skips the load when Routes already holds routes for this warehouse.
                    if (Routes == null || !Routes.Any(r => r.WarehouseId == warehouseId))
                    {
                        List<RouteDriver> routes = new List<RouteDriver>();
                        List<RouteModel> dalRoutes = dal.GetRoutes(warehouseId);
                        if (dalRoutes.Any())
                        {
                            dalRoutes.ForEach(r =>
                            {
                                routes.Add(new RouteDriver
                                {
                                    WarehouseId = r.WarehouseId,
                                    AutoConfirmStockCounts = r.AutoConfirmStockCounts,
                                    InventoryTypeId = r.InventoryTypeId,
                                    Description = r.Description,
                                    Id = r.Id,
                                    DriverPIN = r.DriverPIN,
                                    DontRequireCashbags = r.DontRequireCashbags
                                });
                            });
                        }

                        bool errorLoadingRoutes = false;

                        if (!routes.Any() )
                        {
                            // Offline with no stored routes, the method shows a network message
                            // and returns. The finally block still clears the loading guard.
                            if (!IsOnline)
                            {
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await ShowNetworkErrorMessageAsync();
                                });
                                return;
                            }

                            RouteDriverResponse res = await webClient.GetRouteDrivers(warehouseId);

                            if (res.Response == ResponseCode.Success)
                            {
                                routes = res.RouteDrivers.ToList();
                                if (routes.Any())
                                {
                                    // The stored routes for this warehouse are replaced only when
                                    // the server returned at least one route, so an empty reply
                                    // keeps whatever was stored.
                                    dal.DeleteWarehouseRoutes(warehouseId);
                                    dal.InsertRoutes(routes, warehouseId);
                                }
                            }
                            else
                            {
                                errorLoadingRoutes = true;
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await ShowOkMessageAsync("Error", $"There was an error loading routes. Response code: " +
                                    $"{res.Response}, Error Message: {res.ErrorMessage}");
                                });
                            }
                        }

                        if (routes.Any())
                        {
                            // Assigning SelectedRouteIndex runs HandleRouteIndexChanged
                            // asynchronously; the session's route is kept only if it is in the new
                            // list.
                            Routes = routes;
                            int lastRouteId = Session.SelectedVendSysLoginRouteId;
                            if (lastRouteId > 0 && Routes.Any(r => r.Id == lastRouteId))
                            {
                                this.SelectedRouteIndex = Routes.IndexOf(Routes.First(r => r.Id == lastRouteId));
                            }
                            else
                            {
                                this.SelectedRouteIndex = -1;
                                Session.SelectedVendSysLoginRouteId = 0;
                            }
                        }
                        else
                        {
                            this.SelectedRouteIndex = -1;
                            Session.SelectedVendSysLoginRouteId = 0;

                            // "No routes found" is shown only when no server error has already
                            // been reported, so the user sees one message rather than two.
                            if (!errorLoadingRoutes)
                            {
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await ShowOkMessageAsync("Error", "No routes found");
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                {
                    // Works out the warehouse description for the error message with the same
                    // bounds check used above, falling back to an empty string.
                    string warehouse = Warehouses != null && Warehouses.Count() > SelectedWarehouseIndex && SelectedWarehouseIndex >= 0 ? Warehouses[SelectedWarehouseIndex].Description : "";
                    await Device.InvokeOnMainThreadAsync(async () =>
                    {
                        await ShowOkMessageAsync(Strings.Error, "There was an error loading routes for " + warehouse + ": " + ex.Message);
                    });
                    Routes = null;
                    await DebugInfo.WriteErrorLineAsync("LoadRoutesAsync error: " + ex.ToString());
                }
            }
            finally
            {
                // Clearing the guard and the remembered index allows the next call to run, even
                // after an early return or an exception.
                IsLoadingRoutes = false;
                LoadingRoutesSelectedWarehouseIndex = -1;
                if (!dontCloseBusyIndicator)
                    IsBusy = false;
            }
        }

        public bool FinalizeViewVisible
        {
            get
            {
                return this._FinalizeViewVisible;
            }
            set
            {
                this._FinalizeViewVisible = value;

                this.RaisePropertyChanged("FinalizeViewVisible");
            }
        }


        /// <summary>
        /// Syncs all pending local records before a selection change. A status view bound to a new
        /// SynchronizeViewModel is placed in the page's FinalizeView, and the method waits for the
        /// sync to finish. On success it schedules a table wipe. It returns whether the sync
        /// completed, and the view is always hidden at the end.
        /// </summary>
        private async Task<bool> FinalizeCurrentUpdates()
        {
            try
            {
                FinalizeViewVisible = true;

                FinalizeStatusView finalizeStatusView = new FinalizeStatusView();
                // The sync view model uses this class's message service, data access and web
                // client. Its status controls come from the new view, so progress is written
                // there.
                SynchronizeViewModel syncronizeVM = new SynchronizeViewModel(_msgBoxService, dal, webClient)
                {
                    StatusLayout = finalizeStatusView.StatusStackLayout,
                    StatusScroll = finalizeStatusView.StatusScrollView
                };
                finalizeStatusView.BindingContext = syncronizeVM;

                VendSysLoginMenuPage.FinalizeView.Children.Clear();
                VendSysLoginMenuPage.FinalizeView.Children.Add(finalizeStatusView);

                syncronizeVM.ShowDoneButton = false;
                syncronizeVM.IsSynchronizing = true;
                syncronizeVM.SyncComplete = false;
                syncronizeVM.SyncStatusVisible = true;
                syncronizeVM.SyncStarted = false;
                syncronizeVM.ErrorCount = 0;
                // IsBusy is cleared before syncing, so progress shows in the finalize view instead
                // of behind the busy state.
                IsBusy = false;

                await Task.Delay(100);
                bool syncronizeCompleted = await syncronizeVM.Synchronize();

                // Called once Synchronize returns, whether it succeeded or not.
                Depends.AppInfo.AllowSleep();

                if (!syncronizeCompleted)
                {
                    await Device.InvokeOnMainThreadAsync(async () =>
                    {
                        await ShowOkMessageAsync(Strings.Error, Strings.VendSysLoginFinalizeCouldNotComplete);
                    });
                }

                // Keeps the final status on screen for three seconds in both outcomes before the
                // view is cleared or hidden.
                await Task.Delay(3000);

                if (syncronizeCompleted)
                {
                    // Success schedules a wipe, so the next route or warehouse download replaces
                    // the tables. The first branch of each selection handler requires no pending
                    // wipe, so it is not entered again until a download clears the flag.
                    Session.DataTableRecordsDeletePending = true;
                    syncronizeVM.SyncStatusVisible = false;
                    VendSysLoginMenuPage.FinalizeView.Children.Clear();
                    RefreshMenuItemOpenPermissions();
                }

                return syncronizeCompleted;
            }
            catch (Exception ex)
            {
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await ShowOkMessageAsync(Strings.Error, Strings.VendSysLoginFinalizeCouldNotComplete);
                });

                await DebugInfo.WriteErrorLineAsync("FinalizeCurrentUpdates error: " + ex.ToString());

                return false;
            }
            finally
            {
                FinalizeViewVisible = false;
            }
        }

        /// <summary>
        /// Refreshes warehouses first if the list is empty. The title then shows the count; for
        /// example, three warehouses give "3 warehouse(s)". Focus opens the picker.
        /// </summary>
        public async Task OnShowWarehousePicker()
        {
            if (Warehouses == null || !Warehouses.Any())
            {
                await RefreshWarehouses();
            }

            VendSysLoginMenuPage.WarehouseValuePicker.Title = Warehouses != null && Warehouses.Any() ? $"{Warehouses.Count()} warehouse(s)" : "Selected warehouse...";
            VendSysLoginMenuPage.WarehouseValuePicker.Focus();
        }

        public async Task OnShowRoutePicker()
        {
            // Routes depend on an accepted warehouse, so the picker opens only after one is
            // chosen.
            if (!RoutePickerEnabled)
            {
                await ShowOkMessageAsync(Strings.Info, "Select warehouse first.");
                return;
            }

            if (Routes == null || !Routes.Any())
            {
                // Called without true, so LoadRoutesAsync clears IsBusy itself when it finishes.
                await LoadRoutesAsync();
            }

            VendSysLoginMenuPage.RouteValuePicker.Title = Routes != null && Routes.Any() ? $"{Routes.Count()} route(s)" : "Selected Route...";
            VendSysLoginMenuPage.RouteValuePicker.Focus();
        }

        public void OnShowSchedulePicker()
        {
            if (!DatePickerEnabled)
            {
                // The message is shown from a background task and not awaited, so the method
                // returns at once without showing the picker.
                Task.Run(async () =>
                {
                    await ShowOkMessageAsync(Strings.Info, "Select warehouse first.");
                });
                return;
            }

            DatePickerVisible = true;
            VendSysLoginMenuPage.ScheduleDateValuePicker.Focus();
        }
    }
}
