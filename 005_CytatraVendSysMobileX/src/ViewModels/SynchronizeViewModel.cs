/*
 * Drives the finalize (synchronize) screen: a tabbed set of summaries that lead to an upload of
 * everything entered on the device. The constructor and RefreshData fill the unserviced machine,
 * cash bag, DEX warning, refund/commission/test vend and signed invoice collections from the
 * injected IDataAccess. Next and Back move Page.CurrentPage, and the navigation and button state
 * are recomputed from it and from Session flags. Synchronize uploads in a fixed order: restocks,
 * OCS transactions, route transfers, planogram lanes, emails, barcodes, market inventories,
 * standard order pars, GPS data and then the sync XML, adding failures to ErrorCount and checking
 * connectivity between stages. It ends either by sending the local database file and reporting the
 * errors, or by clearing the synced data. Every status line goes through AddSyncStatus, which
 * writes to a delegate supplied by the caller or to labels in the page layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using MobileXApiModel.Model;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Xamarin.Forms;
using Cytatra.VendsysMobileX.Model;
using System.Threading.Tasks;
using MobileXApiModel.Response;
using System.Xml.Serialization;
using Cytatra.VendSysMobileX.Forms;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Windows.Input;
using MobileXApiModel.Model.Technician;
using Cytatra.VendSysMobileX.Extensions;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// View model for the synchronize page. It also takes part in restock cash bag recovery:
    /// SyncRestock receives this instance, and the CashBagError and failNewCashbag state it leaves
    /// behind decides whether a sync restarts or stops.
    /// </summary>
    public class SynchronizeViewModel : ViewModel, IBusyModal, ISyncIssue
    {
        /// <summary>
        /// Supplies CurrentPage, TabPageCount, StatusLayout and StatusScroll. Navigation,
        /// OnSynchronizeClicked and the default status output read it without a null check, so it
        /// must be set before those run.
        /// </summary>
        public SynchronizePage Page { get; set; }

        /// <summary>
        /// When true, the screen works on an archived database. OnPageAppearing switches DataAccess
        /// to DbArchiveName, and Cancel or leaving the page restores the live database and returns
        /// to the start page.
        /// </summary>
        public bool IsArchive { get; set; }
        private string _dbArchiveName = string.Empty;
        /// <summary>
        /// File name of the archive to open. Synchronize also compares it with
        /// Settings.SQLiteDbFilename to decide whether to archive the current database after a
        /// clean sync.
        /// </summary>
        public string DbArchiveName
        {
            get => _dbArchiveName;
            set => _dbArchiveName = value;
        }

        /// <summary>
        /// Data access for this instance, used by the loaders, the sync stages and the settlement
        /// sheet. The static DatabaseIncludesRecordsToSync takes its own instance instead.
        /// </summary>
        private readonly IDataAccess dal;
        /// <summary>
        /// Client for the server calls: the sync XML, inventory transfers, machine lanes, emails,
        /// route session, cash bag lookup, reports and the database upload.
        /// </summary>
        private readonly IWebClient webClient;

        #region UI Labels

        /// <summary>
        /// Read-only captions taken from the Strings resources so the page can bind to them.
        /// </summary>
        public string AccountLabel => Strings.Synchronize_Account;
        public string MachineLabel => Strings.Synchronize_Machine;

        public string SyncLabel => Strings.Sync_Synchronize;
        public string Title => Strings.Sync_Synchronize;

        public string MachinesTitle => Strings.Sync_Machines;
        public string CashBagsTitle => Strings.Sync_CashBags;
        public string DexErrorsTitle => Strings.Sync_DexErrors;
        public string CashTitle => Strings.ServiceMachine_Cash;
        public string OcsTitle => Strings.InvoiceSummary;

        public string CashBagsLabel => Strings.Sync_AssignedCashBags;
        public string BagNumberLabel => Strings.Sync_BagNumber;
        public string CheckLabel => Strings.Sync_Checked;
        public string OdometerLabel => Strings.Sync_Odometer;
        public string NoDexErrorsLabel => Strings.Sync_NoDexErrors;
        public string RefundsLabel => Strings.ServiceMachine_Refunds;
        public string CommissionLabel => Strings.Sync_Comm;
        public string TestVendsLabel => Strings.ServiceMachine_TestVends;
        public string TotalsLabel => Strings.Sync_Totals;
        public string OcsSalesLabel => Strings.OcsSalesTotal;
        public string OcsTaxLabel => Strings.OcsTaxTotal;
        public string AccountLocationLabel => Strings.AccountLocationLabel;

        #endregion

        #region Properties

        #region Machines

        private ObservableCollection<UnservicedMachineModel> _unservicedMachines;
        /// <summary>
        /// Replacing the collection also raises ServiceStatusLabel and UnservicedMachinesVisible,
        /// because both are computed from it. Adding items to the existing collection raises
        /// neither.
        /// </summary>
        public ObservableCollection<UnservicedMachineModel> UnservicedMachines
        {
            get => _unservicedMachines;
            set
            {
                _unservicedMachines = value;
                RaisePropertyChanged(nameof(UnservicedMachines));
                RaisePropertyChanged(nameof(ServiceStatusLabel));
                RaisePropertyChanged(nameof(UnservicedMachinesVisible));
            }
        }

        #endregion

        #region CashBags

        private ObservableCollection<CashBagModel> _cashBags;
        /// <summary>
        /// Only replacing the collection raises CashBags. BagNumberTotal is not raised here, so a
        /// binding to it shows the count from when it was first read.
        /// </summary>
        public ObservableCollection<CashBagModel> CashBags
        {
            get => _cashBags;
            set
            {
                _cashBags = value;
                RaisePropertyChanged(nameof(CashBags));
            }
        }

        #endregion

        #region DexErrors

        private ObservableCollection<SyncDexValidationListItem> _dexValidations;
        /// <summary>
        /// Replacing the collection raises HasDexValidations. LoadDEXValidations fills the new
        /// collection after assigning it, which is why it raises both dependent flags again when it
        /// finishes.
        /// </summary>
        public ObservableCollection<SyncDexValidationListItem> DexValidations
        {
            get => _dexValidations;
            set
            {
                _dexValidations = value;
                RaisePropertyChanged(nameof(DexValidations));
                RaisePropertyChanged(nameof(HasDexValidations));
            }
        }

        #endregion

        #region OCSSummary

        private ObservableCollection<SignedInvoiceSummary> _ocsSummary;

        /// <summary>
        /// The setter raises both totals because they are sums over this collection. Items added to
        /// the collection later do not update them.
        /// </summary>
        public ObservableCollection<SignedInvoiceSummary> OcsSummary
        {
            get => _ocsSummary;
            set
            {
                _ocsSummary = value;
                RaisePropertyChanged(nameof(OcsSummary));
                RaisePropertyChanged(nameof(OcsSalesTotal));
                RaisePropertyChanged(nameof(OcsTaxTotal));
            }
        }

        /// <summary>
        /// Sums SalesTotal across the signed invoice summaries, and OcsTaxTotal does the same for
        /// SalesTax. With no collection loaded the total is 0. For example, summaries of 10.00 and
        /// 5.50 give 15.50.
        /// </summary>
        public decimal OcsSalesTotal => OcsSummary != null ? OcsSummary.Sum(t => t.SalesTotal) : 0.0m;
        public decimal OcsTaxTotal => OcsSummary != null ? OcsSummary.Sum(t => t.SalesTax) : 0.0m;

        /// <summary>
        /// True only when at least one restock produced a warning item. NoDexErrorsVisible is its
        /// exact complement.
        /// </summary>
        public bool HasDexValidations => DexValidations != null && DexValidations.Count > 0;

        #endregion

        #region Cash

        private ObservableCollection<SynchronizeCashView> _cash;
        /// <summary>
        /// The setter does not raise the Total* properties below. Whoever replaces Cash must raise
        /// them, as LoadRefundsCommissionTests does.
        /// </summary>
        public ObservableCollection<SynchronizeCashView> Cash
        {
            get => _cash;
            set
            {
                _cash = value;
                RaisePropertyChanged(nameof(Cash));
            }
        }

        /// <summary>
        /// Column totals over the Cash rows. Each is 0 when no rows are loaded.
        /// </summary>
        public decimal TotalRefunds => Cash == null ? 0.0m : Cash.Sum(c => c.Refunds);
        public decimal TotalCommission => Cash == null ? 0.0m : Cash.Sum(c => c.Commission);
        public decimal TotalTestVends => Cash == null ? 0.0m : Cash.Sum(c => c.TestVends);

        #endregion

        /// <summary>
        /// Counts every unserviced machine regardless of ShowRouteSyncButtons.
        /// HasUnservicedMachines, which the Synchronize button uses, also requires that flag.
        /// </summary>
        public bool UnservicedMachinesVisible
        {
            get { return UnservicedMachines != null && UnservicedMachines.Count > 0; }
        }

        /// <summary>
        /// Choice of status text in priority order: a running sync wins over unserviced machines,
        /// and the all-serviced text is the fallback.
        /// </summary>
        public string ServiceStatusLabel
        {
            get
            {
                if (IsSynchronizing)
                    return Strings.Sync_SynchronizingPleaseWait;

                if (UnservicedMachines != null && UnservicedMachines.Count > 0)
                    return Strings.Synchronize_UnservicedMachines;

                return Strings.Synchronize_AllMachinesServiced;
            }
        }

        /// <summary>
        /// Also true before the first load, when DexValidations is still null.
        /// </summary>
        public bool NoDexErrorsVisible { get { return DexValidations == null || DexValidations.Count == 0; } }

        /// <summary>
        /// Reads 0 when the cash bag list was never loaded.
        /// </summary>
        public string BagNumberTotal
        {
            get { return $@"Cash Bag Count: {CashBags?.Count ?? 0}"; }
        }

        public ICommand BackClicked { get; set; }

        public ICommand NextClicked { get; set; }

        public ICommand CancelClicked { get; set; }

        public ICommand SynchronizeClicked { get; set; }

        public ICommand ShowServiceCardStatusReport { get; set; }

        public ICommand ShowStockCountVarianceReport { get; set; }

        public ICommand LogoutClicked { get; set; }

        public ICommand QuitClicked { get; set; }

        /// <summary>
        /// Hides the status panel that OnSynchronizeClicked shows. Each read returns a new Command.
        /// </summary>
        public ICommand ClosePopup => new Command(() => SyncStatusVisible = false);

        public ICommand PrintSettlementSheet { get; set; }

        /// <summary>
        /// The button is off during a sync and after a successful one. Otherwise it needs each
        /// blocker to be either absent or acknowledged. For example, unserviced machines with
        /// IgnoreUnserviced false keep it disabled even when there are no in-progress food orders.
        /// </summary>
        public bool SynchronizeButtonEnabled
        {
            get
            {
                if (SyncComplete || IsSynchronizing)
                    return false;

                // ignoreInProgress is the backing field of IgnoreInProgress, so both sides of the
                // condition read the user's acknowledgement flags.
                if ((!HasUnservicedMachines || (HasUnservicedMachines && IgnoreUnserviced)) &&
                    (!HasInProgressFoodOrders || (HasInProgressFoodOrders && ignoreInProgress)))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Shown only on the last tab. With TabPageCount 5, that is CurrentPage 4.
        /// </summary>
        public bool SynchronizeButtonVisible
        {
            get
            {
                return !IsSynchronizing && Page != null && Page.CurrentPage == Page.TabPageCount - 1;
            }
        }

        /// <summary>
        /// Inventory reports are hidden for archives whatever the base class decides.
        /// </summary>
        public override bool HasInventoryReports => !IsArchive && base.HasInventoryReports;

        /// <summary>
        /// Reading RouteStockTransfer may query the data access the first time, through
        /// InvTransferModels.
        /// </summary>
        public bool StockCountReportButtonVisible => RouteStockTransfer != null && !IsArchive;

        /// <summary>
        /// Set by OnCancelClicked so that OnPageDisappearing does not repeat the archive teardown
        /// and navigation that Cancel has already started.
        /// </summary>
        private bool CanceledClicked = false;
		
        /// <summary>
        /// Handles both Cancel and Quit. When no sync is running, an archive session is torn down
        /// and the app goes to the start page. A normal session just pops this page.
        /// </summary>
        private async void OnCancelClicked()
        {
            CanceledClicked = true;
            if (IsSynchronizing == false)
            {
                if (IsArchive)
                {
                    // The session and archive flags are cleared before navigating. Unlike
                    // OnPageDisappearing, DataAccess.ArchiveName is left as it is.
                    Session.Reset(true);
                    DataAccess.UseArchive = false;
                    Session.ArchiveDAL = null;
                    Session.ArchiveFileName = string.Empty;
                    if (!await Nav.GoToStartPageAsync(false))
                    {
                        await ShowOkMessageAsync("Error", "Error logging out. Close and restart the App");
                    }
                }
                else
                {
                    // For a normal session, going back keeps the session and data as they are.
                    await Nav.PopAsync();
                }
            }
            else
            {
                // While a sync is running the click does nothing, and the flag is cleared so that
                // a later page disappearance still performs the archive teardown.
                CanceledClicked = false;
            }
        }

        /// <summary>
        /// Next needs a following tab and an incomplete sync. For LoginDataType.VendSysLogin,
        /// navigation is also locked when the file lacks route inventory transaction data or
        /// deletes are pending. OnPageAppearing jumps to the last tab in that same case.
        /// </summary>
        public bool NextEnabled
        {
            get
            {
                bool nextEnabled = Page != null && Page.CurrentPage < Page.TabPageCount - 1 && SyncComplete == false;

                if (nextEnabled && Session.LoginDataType == LoginDataType.VendSysLogin)
                {
                    if (Session.DatabaseFileIncludesRouteInventoryTransactionsData == false || Session.DataTableRecordsDeletePending)
                    {
                        nextEnabled = false;
                    }
                }

                return nextEnabled;
            }
        }

        /// <summary>
        /// Mirror of NextEnabled for the previous tab, with the same login data lock.
        /// </summary>
        public bool BackEnabled
        {
            get
            { 
                bool backEnabled = Page != null && Page.CurrentPage > 0 && SyncComplete == false;

                if (backEnabled && Session.LoginDataType == LoginDataType.VendSysLogin)
                {
                    if (Session.DatabaseFileIncludesRouteInventoryTransactionsData == false || Session.DataTableRecordsDeletePending)
                    {
                        backEnabled = false;
                    }
                }

                return backEnabled;
            }
        }

        /// <summary>
        /// Cancel is offered only until a sync succeeds. After that, Logout and Quit take its
        /// place.
        /// </summary>
        public bool CancelEnabled { get { return SyncComplete == false; } }

        /// <summary>
        /// Logout is not offered for archives. Their teardown happens through Quit or on leaving
        /// the page.
        /// </summary>
        public bool LogoutEnabled { get { return SyncComplete && !IsArchive; } }

        public bool QuitEnabled { get { return SyncComplete; } }

        /// <summary>
        /// CurrentPage belongs to the page rather than this view model, so the dependent flags are
        /// raised by hand after changing it.
        /// </summary>
        private void OnNextClicked()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            // The bound check keeps CurrentPage within 0 to TabPageCount - 1 even if the command
            // fires while disabled.
            if (Page.CurrentPage < Page.TabPageCount - 1)
            {
                Page.CurrentPage += 1;
                RaisePropertyChanged(nameof(NextEnabled));
                RaisePropertyChanged(nameof(BackEnabled));
                RaisePropertyChanged(nameof(SynchronizeButtonEnabled));
                RaisePropertyChanged(nameof(SynchronizeButtonVisible));
            }
        }

        /// <summary>
        /// Moves one tab back, with the same bound check and refresh as OnNextClicked.
        /// </summary>
        private void OnBackClicked()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            if (Page.CurrentPage > 0)
            {
                Page.CurrentPage -= 1;
                RaisePropertyChanged(nameof(NextEnabled));
                RaisePropertyChanged(nameof(BackEnabled));
                RaisePropertyChanged(nameof(SynchronizeButtonEnabled));
                RaisePropertyChanged(nameof(SynchronizeButtonVisible));
            }
        }
        /// <summary>
        /// Every flag that reads IsSynchronizing is raised here so the buttons and status text
        /// update as soon as a sync starts or ends.
        /// </summary>
        public bool IsSynchronizing
        {
            get => _isSynchronizing;
            set
            {
                _isSynchronizing = value;
                RaisePropertyChanged(nameof(IsSynchronizing));
                RaisePropertyChanged(nameof(SynchronizeButtonVisible));
                RaisePropertyChanged(nameof(SynchronizeButtonEnabled));
                RaisePropertyChanged(nameof(ServiceStatusLabel));
                RaisePropertyChanged(nameof(NextEnabled));
                RaisePropertyChanged(nameof(BackEnabled));
            }
        }

        private bool _isSynchronizing;

        /// <summary>
        /// True only when Synchronize found records to upload. It gates the final success message,
        /// so a no-op sync reports only "No updates to sync."
        /// </summary>
        public bool SyncStarted { get; set; }

        /// <summary>
        /// Set by OnSynchronizeClicked. When false, as it is by default for other callers of
        /// Synchronize, network and fatal errors become status lines instead of message boxes.
        /// </summary>
        public bool ShowSyncErrorMessageBox { get; set; }

        /// <summary>
        /// Running failure total for the current sync. Synchronize resets nothing itself;
        /// OnSynchronizeClicked zeroes it before each run.
        /// </summary>
        public int ErrorCount { get; set; }

        private bool _ShowDoneButton = true;
        /// <summary>
        /// Backing field defaults to true. The setter notifies the page.
        /// </summary>
        public bool ShowDoneButton  {
            get => _ShowDoneButton;
            set
            {
                _ShowDoneButton = value;
                RaisePropertyChanged(nameof(ShowDoneButton));
            }
        }

        /// <summary>
        /// Upper limit offered for the odometer entry.
        /// </summary>
        public int MaxOdometer => 1000000;

        /// <summary>
        /// Entered odometer reading, passed into the sync XML built by GetSyncXml.
        /// </summary>
        public int Odometer { get; set; }

        /// <summary>
        /// Initial status text shown before any finalization message replaces it.
        /// </summary>
        private string syncResult = "Finalization not begun";
        /// <summary>
        /// Back navigation is blocked while a sync is in progress.
        /// </summary>
        public bool CanGoBack => IsSynchronizing == false;

        #endregion

        /// <summary>
        /// Wires every command and then loads the summaries from the current database. Archive
        /// pages are reloaded again in OnPageAppearing, after DataAccess is pointed at the archive.
        /// </summary>
        public SynchronizeViewModel(IMessageBoxService msgBoxService, IDataAccess dal, IWebClient webClient) : base(msgBoxService)
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            this.dal = dal;
            this.webClient = webClient;

            // The command lambdas call async void handlers, so exceptions not caught inside those
            // handlers are not seen by the command.
            SynchronizeClicked = new Command(() => OnSynchronizeClicked());

            BackClicked = new Command(() => OnBackClicked());

            NextClicked = new Command(() => OnNextClicked());

            CancelClicked = new Command(() => OnCancelClicked());

            // Logout and Quit can execute only after a successful sync. The SyncComplete setter
            // calls ChangeCanExecute so the buttons re-evaluate.
            LogoutClicked = new Command(() => DoLogout(), () => SyncComplete);

            // Quit runs the same handler as Cancel. After a successful sync IsSynchronizing is
            // false, so it takes the teardown or pop path.
            QuitClicked = new Command(() => OnCancelClicked(), () => SyncComplete);

            PrintSettlementSheet = new Command(async () => await OnPrintSettlementSheetClicked());

            #region ReportClicked Commands

            // Service card status report for the session driver's route and schedule date,
            // filtered by warehouse. It can run only after a successful sync.
            ShowServiceCardStatusReport = new Command(async () =>
            {
                ReportParams rParams = new ReportParams((int)Model.ReportType.CurrentServiceCardStatus, Session.Driver.Id,
                                     Session.Driver.ScheduleDate);
                rParams.Params.Add("warehouseId", Session.Driver.WarehouseId.ToString());

                await ShowReport(rParams, webClient);
            }, () => { return SyncComplete; });

            // Stock count variance report. It can run only while HasRouteStockTransfer is true,
            // and IsBusy is always cleared in finally.
            ShowStockCountVarianceReport = new Command(async () =>
            {
                try
                {
                    IsBusy = true;
                    // Yields to the UI loop after IsBusy is set, before the warehouse lookup and
                    // report call begin.
                    await Task.Delay(100);
                    ReportParams rParams = new ReportParams((int)Model.ReportType.StockCountVarianceReport,
                    Session.Driver.Id, Session.Driver.ScheduleDate);
                    rParams.Params.Add("warehouseId", Session.Driver.WarehouseId.ToString());
                    // If the driver's warehouse is not in the fetched list, the report gets an
                    // empty warehouse description instead of failing.
                    WarehouseModel warehouse = (await GetWarehouses(true)).FirstOrDefault(w => w.Id == Session.Driver.WarehouseId);
                    rParams.Params.Add("warehouse", warehouse == null ? "" : warehouse.Description);
                    rParams.Params.Add("transferTypeId", ((int)TransferType.RouteStockCount).ToString());
                    // Sort order preference for transfer lines, defaulting to 0 when never saved.
                    rParams.Params.Add("invTransferSort", Depends.Preferences.GetInt("InvTransferSort", 0).ToString());
                    rParams.Params.Add("routeDescription", Session.Driver.Description.ToString());
                    await ShowReport(rParams, webClient);
                }
                catch (Exception e)
                {
                    HandleException(e, nameof(ShowStockCountVarianceReport));
                }
                finally
                {
                    IsBusy = false;
                }
            }, () => { return HasRouteStockTransfer; });

            #endregion

            // RefreshData returns early when the file has no route accounts data or deletes are
            // pending, leaving the collections null.
            RefreshData();

        }

        /// <summary>
        /// Called by the page when it appears. An archive is opened and reloaded here, and a locked
        /// VendSysLogin file is sent straight to the last tab.
        /// </summary>
        public void OnPageAppearing()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            // DataAccess is a static switch, so setting UseArchive and ArchiveName affects every
            // data access call until it is reset.
            if (IsArchive)
            {
                DataAccess.UseArchive = IsArchive;
                DataAccess.ArchiveName = DbArchiveName;
                RefreshData();
            }

            // Same condition that NextEnabled and BackEnabled use to lock navigation.
            if (Session.LoginDataType == LoginDataType.VendSysLogin)
            {
                if (Session.DatabaseFileIncludesRouteInventoryTransactionsData == false || Session.DataTableRecordsDeletePending)
                {
                    Page.CurrentPage = Page.TabPageCount - 1;
                    RaisePropertyChanged(nameof(NextEnabled));
                    RaisePropertyChanged(nameof(BackEnabled));
                }
            }
        }

        /// <summary>
        /// For archives, restores the live database and returns to the start page when the page is
        /// left by any route other than Cancel.
        /// </summary>
        public void OnPageDisappearing()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            // CanceledClicked is true only when Cancel already did this teardown and was not
            // interrupted by a running sync.
            if (IsArchive && !CanceledClicked)
            {
                Session.Reset(true);
                DataAccess.UseArchive = false;
                Session.ArchiveDAL = null;
                Session.ArchiveFileName = string.Empty;
                DataAccess.ArchiveName = string.Empty;
                // Navigation is posted to the main thread rather than awaited, because this method
                // is synchronous.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (!await Nav.GoToStartPageAsync(false))
                    {
                        await ShowOkMessageAsync("Error", "Error logging out. Close and restart the App");
                    }
                });
            }
        }

        /// <summary>
        /// Called when the selected tab changes outside Next/Back, so the navigation and
        /// Synchronize button state follow the new CurrentPage.
        /// </summary>
        public void OnTabSelectionChanged()
        {
            RaisePropertyChanged(nameof(NextEnabled));
            RaisePropertyChanged(nameof(BackEnabled));
            RaisePropertyChanged(nameof(SynchronizeButtonEnabled));
            RaisePropertyChanged(nameof(SynchronizeButtonVisible));
        }

        /// <summary>
        /// Reloads the five summaries in a fixed order. Each loader catches its own failure, so one
        /// bad query does not stop the rest.
        /// </summary>
        private void RefreshData()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            // Without route accounts data, or with deletes pending, there is nothing to summarise.
            // The existing collections are kept as they are.
            if (Session.DatabaseFileIncludesRouteAccountsData == false || Session.DataTableRecordsDeletePending == true)
            {
                return;
            }

            LoadUnservicedMachines();

            LoadAssignedCashBags();

            LoadDEXValidations();

            LoadRefundsCommissionTests();

            LoadOcsSummary();
        }

        /// <summary>
        /// Replaces OcsSummary with the signed invoices. The setter refreshes both OCS totals.
        /// </summary>
        private void LoadOcsSummary()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                OcsSummary = new ObservableCollection<SignedInvoiceSummary>(dal.GetSignedInvoices());
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(LoadOcsSummary));
            }
        }
        /// <summary>
        /// Replaces the cash bag list with the bags assigned to this route.
        /// </summary>
        private void LoadAssignedCashBags()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                CashBags = new ObservableCollection<CashBagModel>(dal.GetAssignedCashBagNumbers());
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(LoadAssignedCashBags));
            }
        }

        /// <summary>
        /// Replaces the list of scheduled machines not yet serviced. The setter updates the status
        /// label and visibility.
        /// </summary>
        private void LoadUnservicedMachines()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                UnservicedMachines =  new ObservableCollection<UnservicedMachineModel>(dal.GetUnservicedMachines());
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(LoadUnservicedMachines));
            }
        }

        /// <summary>
        /// Builds one warning item per restock that has DEX validation messages and a matching
        /// restock row. For example, asset 1234 with three messages gives "1234 - 3 warnings"
        /// followed by one "lane: message" line each, sorted by lane code and then message.
        /// </summary>
        private void LoadDEXValidations()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                // A fresh collection is assigned first, so a failure part way through leaves only
                // the items added before it.
                DexValidations = new ObservableCollection<SyncDexValidationListItem>();

                // Asset information for all restocks is read once and searched per restock, rather
                // than queried inside the loop.
                var distinctDexValidations = dal.GetDistinctRestockIdsFromDEXValidation();
                var allRestocks = dal.GetAssetInformationFromRestock();
                foreach (var dr in distinctDexValidations)
                {
                    var dexValidations = dal.GetDexValidationsByRestockId(dr.RestockId);
                    // Restocks with no asset information are skipped even when they have warnings.
                    var restock = allRestocks.FirstOrDefault(a => a.RestockId == dr.RestockId);

                    if (dexValidations.Count > 0 && restock != null)
                    {
                        var dv = new SyncDexValidationListItem()
                        {
                            Description = $@"{restock.AssetNumber} - {dexValidations.Count} warnings",
                            Warnings = new List<string>()
                        };
                        // Sorting by lane code and then message keeps each lane's warnings
                        // together in a stable order.
                        foreach (var dex in dexValidations.OrderBy(d => d.LaneCode).ThenBy(d => d.ValidationMessage))
                        {
                            dv.Warnings.Add($@"{dex.LaneCode}: {dex.ValidationMessage}");
                        }

                        DexValidations.Add(dv);
                    }
                }
            }
            catch (Exception e)
            {
                HandleException(e, nameof(LoadDEXValidations));
            }

            // Raised after filling, because adding items to the collection does not change the
            // flags the setter raised while it was still empty.
            RaisePropertyChanged(nameof(NoDexErrorsVisible));
            RaisePropertyChanged(nameof(HasDexValidations));
        }

        /// <summary>
        /// Loads the entered refund, commission and test vend rows and refreshes their totals.
        /// </summary>
        private void LoadRefundsCommissionTests()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                List<SynchronizeCashView> views = dal.GetEnteredRefundCommissionTestVend();
                Cash =  new ObservableCollection<SynchronizeCashView>(views);
            }
            catch (Exception e)
            {
                HandleException(e, nameof(LoadRefundsCommissionTests));
            }

            // Raised even after a failure, so the totals show whatever Cash holds.
            RaisePropertyChanged(nameof(TotalRefunds));
            RaisePropertyChanged(nameof(TotalCommission));
            RaisePropertyChanged(nameof(TotalTestVends));
        }

        /// <summary>
        /// Transfers already synced, loaded lazily on first read. An empty result is re-queried on
        /// the next read, while a non-empty one is kept.
        /// </summary>
        IList<InvTransferModel> invTransferModels;
        public IList<InvTransferModel> InvTransferModels
        {
            get
            {
                try
                {
                    // A null or empty cache triggers a new query. RouteStockTransfer is the main
                    // reader.
                    if (invTransferModels == null || !invTransferModels.Any())
                    {
                        invTransferModels = dal.GetSyncedInvTranfers();
                    }
                } 
                catch(Exception ex)
                {
                    HandleException(ex, nameof(InvTransferModels));
                }
                // A failed query leaves an empty list, so callers can enumerate without null
                // checks.
                invTransferModels = invTransferModels ?? new List<InvTransferModel>();

                return invTransferModels;
            }
        }

        /// <summary>
        /// Prompt text for the unserviced machines acknowledgement, based on HasUnservicedMachines,
        /// which honours ShowRouteSyncButtons.
        /// </summary>
        public string UnservicedMachinesLabel
        {
            get
            {
                if (HasUnservicedMachines)
                {
                    return Strings.Sync_AskWithUnservicedMachines;
                }
                else
                {
                    return "All scheduled machines are serviced";
                }
            }
        }

        /// <summary>
        /// Red while unserviced machines block the sync, green otherwise. InProgressLabelColor
        /// below does the same for food orders.
        /// </summary>
        public Color UnservicedLabelColor
        {
            get
            {
                if (HasUnservicedMachines)
                {
                    return Color.Red;
                }
                else
                {
                    return Color.Green;
                }
            }
        }

        /// <summary>
        /// A blocker for the Synchronize button only when route sync buttons apply. For a
        /// VendSysLogin file without route accounts data, machines never block.
        /// </summary>
        public bool HasUnservicedMachines
        {
            get
            {
                return UnservicedMachines != null && UnservicedMachines.Count > 0 && ShowRouteSyncButtons;
            }
        }

        /// <summary>
        /// True for other login data types. For VendSysLogin it needs route accounts data and no
        /// pending deletes.
        /// </summary>
        public bool ShowRouteSyncButtons
        {
            get => Session.LoginDataType != LoginDataType.VendSysLogin || (Session.DatabaseFileIncludesRouteAccountsData == true && Session.DataTableRecordsDeletePending == false);
        }

        public Color InProgressLabelColor
        {
            get
            {
                if (HasInProgressFoodOrders)
                {
                    return Color.Red;
                }
                else
                {
                    return Color.Green;
                }
            }
        }

        /// <summary>
        /// Prompt text for the in-progress food order acknowledgement.
        /// </summary>
        public string InProgressFoodOrderLabel
        {
            get
            {
                if (HasInProgressFoodOrders)
                {
                    return "There are Food Orders marked IN PROGRESS.  Do You want to finalize anyway?";
                }
                else
                {
                    return @"No Food Orders Marked ""In Progress""";
                }
            }
        }

        /// <summary>
        /// Caches whether any food order ids exist. null means not yet read, or that the read
        /// failed.
        /// </summary>
        private bool? hasInProgressFoodOrders;
        public bool HasInProgressFoodOrders
        {
            get
            {
                try
                {
                    // A failed query leaves the cache null. The next read retries, and this read
                    // treats it as no orders.
                    if (!hasInProgressFoodOrders.HasValue)
                    {
                        hasInProgressFoodOrders = dal.GetFoodOrderIds().Count > 0;
                    }
                } 
                catch(Exception ex)
                {
                    HandleException(ex, nameof(HasInProgressFoodOrders));
                }
                    
                // The cached value still needs ShowRouteSyncButtons, which is evaluated on every
                // read.
                return hasInProgressFoodOrders.HasValue && hasInProgressFoodOrders.Value && ShowRouteSyncButtons;
            }
        }

        /// <summary>
        /// User acknowledgement to finalize with in-progress food orders. Setting it re-evaluates
        /// SynchronizeButtonEnabled.
        /// </summary>
        private bool ignoreInProgress;
        public bool IgnoreInProgress
        {
            get { return ignoreInProgress; }
            set
            {
                ignoreInProgress = value;
                RaisePropertyChanged(nameof(SynchronizeButtonEnabled));
            }
        }

        private bool ignoreUnserviced;
        public bool IgnoreUnserviced
        {
            get { return ignoreUnserviced; }
            set
            {
                ignoreUnserviced = value;
                RaisePropertyChanged(nameof(SynchronizeButtonEnabled));
            }
        }

        /// <summary>
        /// Last status message, or the fatal error text. AddSyncStatus updates it only when writing
        /// to the page layout.
        /// </summary>
        public string SyncResult
        {
            get { return syncResult; }
            set
            {
                syncResult = value;
                RaisePropertyChanged(nameof(SyncResult));
            }
        }

        /// <summary>
        /// Button entry point. It checks connectivity, clears the previous status lines, runs
        /// Synchronize with page output and message boxes, and finally moves to the last tab.
        /// </summary>
        private async void OnSynchronizeClicked()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            ShowSyncErrorMessageBox = true;

            // An offline start shows the network message and changes no state.
            if (!XamEssentials.IsOnline)
            {
                await ShowNetworkErrorMessageAsync();
                return;
            }

            IsSynchronizing = true;
            SyncComplete = false;
            // The old status labels are removed so the panel shows only this run.
            Page.StatusLayout.Children.Clear();
            SyncStatusVisible = true; 
            SyncStarted = false;

            ErrorCount = 0;
            await Synchronize();

            // Synchronize already allows sleep in its finally block. This call repeats it after
            // the await returns.
            Depends.AppInfo.AllowSleep();

            // Leaves the user on the last tab, where the Synchronize, Logout and Quit controls
            // are.
            if (Page.CurrentPage != Page.TabPageCount - 1)
                Page.CurrentPage = Page.TabPageCount - 1;


            IsSynchronizing = false;
        }

        /// <summary>
        /// Runs the whole upload. Status goes to addSyncStatusDelegate when it is given, and
        /// otherwise to the page. It returns true when the run reaches the end with no errors,
        /// including when there was nothing to upload. It returns false on any counted error, on
        /// loss of connectivity, when no replacement cash bag was chosen, or on an unexpected
        /// exception. Sleep is blocked for the whole run.
        /// </summary>
        public async Task<bool> Synchronize(Action<string, Color> addSyncStatusDelegate = null, bool sendDatabaseToVendSys = true)
        {
            try
            {
                Session.IsFinalSyncing = true;
                AddSyncStatusDelegate = addSyncStatusDelegate;
                Depends.AppInfo.PreventSleep();
                TherWasAnErrorAddingSyncStatus = false;
                // Resets the once-per-run guard in AddSyncStatus before the first status line, so
                // a display failure in this run is reported once.
                AddSyncStatus("Starting Finalization", (Color)Application.Current.Resources["VendSysDark"]);
                // Fixed two second pause after the starting message, before any data is read.
                await Task.Delay(2000);

                DriverModel driver = dal.GetDriver();
                // With no driver row the route id is 0, which skips the GPS check in
                // DatabaseIncludesRecordsToSync and the route session upload at the end.
                int routeId = driver == null ? 0 : driver.Id;

                // Restock and OCS failures are counted separately as well as in ErrorCount, so
                // they can be forgiven after a successful sync XML upload.
                int restockSyncErrors = 0, OCSTransactionSyncErrors = 0;

                // If DB has no records, say so and stop processing
                if ((Session.DatabaseFileIncludesRouteAccountsData == false && Session.DatabaseFileIncludesWarehouseData == false) ||
                    Session.DataTableRecordsDeletePending == true || !DatabaseIncludesRecordsToSync(dal, routeId))
                {
                    // This branch leaves ErrorCount at 0 and SyncStarted false. Execution then
                    // reaches the success path, which marks the sync complete and clears the
                    // partial sync data without showing the completion message.
                    AddSyncStatus("No updates to sync.", Color.Green);
                }
                else
                {
                    // From here on, the success message is shown when the run ends with no errors.
                    SyncStarted = true;

                    if (!XamEssentials.IsOnline)
                    {
                        await ShowNetworkErrorMessageAsync();
                        return false;
                    }

                    string strRestockDesc;
                    #region Restocks

                    if (Session.DatabaseFileIncludesRouteAccountsData)
                    {
                        //For Restock Tabs
                        List<RestockModel> enteredRestocks = dal.GetEnteredRestocks();
                        // A restock counts as uploaded once it appears in the synced list. The
                        // total is entered plus synced, so the two counts match only when nothing
                        // entered remains. For example, 3 entered and 2 synced show "5 entered, 2
                        // already uploaded".
                        List<RestockModel> syncedRestocks = dal.GetSyncedRestocks();

                        int restockCount = enteredRestocks.Count + syncedRestocks.Count;
                        int syncedCount = syncedRestocks.Count;

                        AddSyncStatus($"Restocks: {restockCount} entered, {syncedCount} already uploaded", (Color)Application.Current.Resources["VendSysDark"]);

                        // Equal counts mean no entered restocks remain, so the upload loop is
                        // skipped.
                        if (restockCount == syncedCount)
                        {
                            AddSyncStatus("All restocks have been uploaded", Color.Green);
                        }
                        else
                        {
                            foreach (var restock in enteredRestocks)
                            {
                                strRestockDesc = "";
                                try
                                {
                                    strRestockDesc = dal.GetAccountName(restock.AccountId) + " - " + restock.Description;

                                    // This view model is passed in, so the restock upload can
                                    // report a cash bag conflict through CashBagError.
                                    if (await SyncService.Instance.SyncRestock(restock.RestockId.Value, true, this))
                                    {
                                        AddSyncStatus($"{strRestockDesc} uploaded successfully", Color.Green);
                                    }
                                    else
                                    {
                                        // On a cash bag conflict the run either stops, when no
                                        // replacement bag was chosen, or restarts from the
                                        // beginning.
                                        if (CashBagError)
                                        {
                                            if (failNewCashbag)
                                            {
                                                await ShowOkMessageAsync("Sync Failure", "Failed to select a new cash bag.");
                                                return false;
                                            }

                                            // The restart passes a null delegate and sends the
                                            // database on failure, so its status goes to the page
                                            // layout even if the first run used a delegate.
                                            return await Synchronize(null, true);
                                        }
                                        else
                                        {
                                            // Both restock and route lane transaction errors saved
                                            // for this restock id are shown under the restock's
                                            // description.
                                            var error = dal.SyncErrorsById(SyncType.Restock, restock.RestockId.GetValueOrDefault());
                                            error.AddRange(dal.SyncErrorsById(SyncType.RouteLaneTransaction, restock.RestockId.GetValueOrDefault()));
                                            AddSyncStatus($"Failed to upload restock {strRestockDesc}", Color.Red);
                                            ErrorCount = ErrorCount + 1;
                                            restockSyncErrors += 1;

                                            foreach (var syncError in error)
                                            {
                                                AddSyncStatus($"{strRestockDesc} upload error: {syncError.ErrorMessage}", Color.Red);
                                            }
                                        }
                                    }
                                }
                                catch (Exception syncRestockException)
                                {
                                    // An exception fails only this restock. It is counted and the
                                    // loop moves on to the next one.
                                    AddSyncStatus($"Failed to upload restock {strRestockDesc} - {syncRestockException.Message}", Color.Red);
                                    await DebugInfo.WriteErrorLineAsync("Synchronize error: " + syncRestockException.ToString(), false);
                                    ErrorCount += 1;
                                    restockSyncErrors += 1;
                                }

                                // Connectivity is checked after each restock so the run stops
                                // before attempting further uploads offline.
                                if (!XamEssentials.IsOnline)
                                {
                                    await ShowNetworkErrorMessageAsync();
                                    return false;
                                }
                            }
                        }

                        // OCS transactions run inside the route accounts block, after all
                        // restocks, and their failures are also tracked for forgiveness.
                        int ocsTransactionErrorCount = await SynchronizeOCSTransactions();

                        ErrorCount += ocsTransactionErrorCount;
                        OCSTransactionSyncErrors += ocsTransactionErrorCount;

                        if (!XamEssentials.IsOnline)
                        {
                            await ShowNetworkErrorMessageAsync();
                            return false;
                        }

                        #endregion
                    }

                    // Route inventory transfers apply to both route and warehouse files.
                    if (Session.DatabaseFileIncludesRouteAccountsData || Session.DatabaseFileIncludesWarehouseData)
                    {
                        #region RouteInvTransfer

                        // Each stage returns its own failure count, which is added to the running
                        // total.
                        int preSyncErrorCount = ErrorCount;
                        ErrorCount = preSyncErrorCount + await SynchronizeRouteTransactions();

                        if (!XamEssentials.IsOnline)
                        {
                            await ShowNetworkErrorMessageAsync();
                            return false;
                        }

                        #endregion
                    }

                    // Planogram, email, barcode, market inventory and standard order par stages
                    // need route accounts data. Each stage is followed by a connectivity check.
                    if (Session.DatabaseFileIncludesRouteAccountsData)
                    {
                        #region PlanogramBuilderData

                        int preSyncErrorCount = ErrorCount;
                        ErrorCount = preSyncErrorCount + await SynchronizePlanogramBuilderData();

                        if (!XamEssentials.IsOnline)
                        {
                            await ShowNetworkErrorMessageAsync();
                            return false;
                        }

                        #endregion

                        #region EmailData

                        preSyncErrorCount = ErrorCount;
                        ErrorCount = preSyncErrorCount + await SynchronizeAccountEmails();

                        if (!XamEssentials.IsOnline)
                        {
                            await ShowNetworkErrorMessageAsync();
                            return false;
                        }

                        #endregion

                        #region Barcodes

                        preSyncErrorCount = ErrorCount;
                        ErrorCount = preSyncErrorCount + await SynchronizeBarcodes();

                        if (!XamEssentials.IsOnline)
                        {
                            await ShowNetworkErrorMessageAsync();
                            return false;
                        }

                        #endregion

                        #region MarketInventories

                        preSyncErrorCount = ErrorCount;
                        ErrorCount = preSyncErrorCount + await SynchronizeMarketInventories();

                        if (!XamEssentials.IsOnline)
                        {
                            await ShowNetworkErrorMessageAsync();
                            return false;
                        }

                        #endregion

                        #region StandardOrderPars

                        preSyncErrorCount = ErrorCount;
                        ErrorCount = preSyncErrorCount + await SynchronizeStandardOrderPars();

                        if (!XamEssentials.IsOnline)
                        {
                            await ShowNetworkErrorMessageAsync();
                            return false;
                        }

                        #endregion
                    }

                    if (Session.DatabaseFileIncludesRouteAccountsData || Session.DatabaseFileIncludesWarehouseData)
                    {
                        #region GpsData

                        // The current location is recorded first so it is part of the upload. GPS
                        // failures are shown but never added to ErrorCount.
                        await Utility.UpdateGpsLocationData();

                        await SynchronizeGpsData();

                        if (!XamEssentials.IsOnline)
                        {
                            await ShowNetworkErrorMessageAsync();
                            return false;
                        }

                        #endregion
                    }

                    if (Session.DatabaseFileIncludesRouteAccountsData)
                    {
                        #region SyncData

                        // Builds the XML carrying service calls and delivery instructions,
                        // including the entered odometer. The out count is not used afterwards.
                        string syncData = dal.GetSyncXml(default, Odometer, out int syncedServiceCallCount);
                        // An empty XML means no server call is made. It counts as one failure.
                        if (string.IsNullOrEmpty(syncData))
                        {
                            ErrorCount++;
                            AddSyncStatus("Invalid Sync String. Check all services for errors.  Contact VendSys Support", Color.Red);
                        }
                        else
                        {
                            int retryCount = 0;
                            bool success = false;
                            int emptyXMLErrorCount = 0;
                            // At most three attempts, with only the server's "Empty XML String
                            // Received" reply retried. The XML is rebuilt for each retry. Two
                            // empty replies followed by OK succeed with no error. Three empty
                            // replies save one sync error and count one failure. Any other failure
                            // is counted once and ends the loop.
                            while (success == false && retryCount < 3)
                            {
                                SynchronizeResponse response = await webClient.Synchronize(syncData);

                                if (response.Response == MobileXApiModel.Response.ResponseCode.OK)
                                {
                                    // The server returns new ids for transfers created on the
                                    // device. Local rows are re-keyed and marked not new, and the
                                    // invoice number is replaced when one is supplied. Mappings
                                    // with NewId 0 or less are ignored.
                                    if (response.InvTransferIdMapping != null && response.InvTransferIdMapping.Any())
                                    {
                                        foreach (var invMap in response.InvTransferIdMapping.Where(i => i.NewId > 0))
                                        {
                                            dal.UpdateInvTransferIsNew(false, invMap.OldId);
                                            dal.UpdateInvTransferId(invMap.OldId, invMap.NewId);

                                            if (!string.IsNullOrEmpty(invMap.NewInvoiceNumber))
                                            {
                                                dal.UpdateInvoiceNumberFromServer(invMap.NewId, invMap.NewInvoiceNumber);
                                            }
                                        }
                                    }

                                    // Reached only for an OK response.
                                    AddSyncStatus("Service Calls and Delivery Instructions upload successful", Color.Green);
                                    success = true;

                                    //server conversation was successful, clean up tracked errors
                                    ErrorCount -= emptyXMLErrorCount;
                                }
                                else if (response.ErrorMessage == "Empty XML String Received")
                                {
                                    // The XML is rebuilt from the database before the next
                                    // attempt.
                                    syncData = dal.GetSyncXml(default, Odometer, out syncedServiceCallCount);
                                    AddSyncStatus("Upload failed: RESENDING", Color.Red);
                                    retryCount += 1;

                                    if (retryCount == 3)
                                    {
                                        AddSyncStatus($"Service Calls and Delivery Instructions upload failed: Tried three times. Error: {response.ErrorMessage}", Color.Red);
                                        dal.SaveSyncError(SyncType.SyncXml, 0, response.ErrorMessage);
                                        ErrorCount += 1;
                                        emptyXMLErrorCount += 1;
                                    }
                                }
                                else
                                {
                                    // Non-empty errors are saved under id 0 and not retried.
                                    AddSyncStatus($"Service Calls and Delivery Instructions upload failed:  {response.ErrorMessage}", Color.Red);
                                    dal.SaveSyncError(SyncType.SyncXml, 0, response.ErrorMessage);
                                    ErrorCount += 1;
                                    break;
                                }
                            }

                            // After a successful XML upload, earlier restock and OCS failures are
                            // forgiven if no entered restocks, OCS transactions or transfer photos
                            // remain. For example, ErrorCount 3 made of 1 restock, 1 OCS and 1
                            // barcode failure drops to 1. Failures from other stages always stay
                            // counted.
                            if (success && 
                                dal.GetEnteredRestocks().Count() == 0 &&
                                dal.GetOCSTransactions().Count() == 0 &&
                                dal.GetInvTransferPhotosToSync().Count() == 0)
                            {
                                //server conversation successful, clean up all tracked errors
                                ErrorCount -= restockSyncErrors + OCSTransactionSyncErrors;
                            }
                        }

                        #endregion
                    }
                }

                // Any remaining failure makes the run fail. The sync is not marked complete, so
                // Cancel, Back and Next stay available.
                if (ErrorCount > 0)
                {
                    SyncComplete = false;
                    // Grammar follows the count: 1 gives "There was 1 failure", and 3 gives "There
                    // were 3 failures".
                    AddSyncStatus($"{((ErrorCount > 1) ? "There were" : "There was")} {ErrorCount} failure{((ErrorCount > 1) ? "s" : "")} while uploading.  Contact VendSys Support", Color.Red);

                    // Offline at this point, the run returns without sending the database or
                    // writing the "completed with errors" line.
                    if (!XamEssentials.IsOnline)
                    {
                        await ShowNetworkErrorMessageAsync();
                        return false;
                    }
                    else
                    {
                        #region SendDatabaseToVendSys

                        if (sendDatabaseToVendSys)
                        {
                            AddSyncStatus("Sending Database to Vendsys Support... Please Wait...", Color.Red);
                            // The whole local SQLite file is read into memory and uploaded in one
                            // call.
                            await webClient.SendDatabase(Depends.LocalFileService.ReadAllBytes(Depends.SQLite.GetSqliteDatabaseFileName()), false);
                        }

                        #endregion
                    }

                    AddSyncStatus("Sync Completed with Errors", Color.Red);

                    return false;

                }

                else
                {
                    #region SyncGood

                    // Setting this enables Logout, Quit and the report commands, and disables
                    // navigation and Cancel through the setter.
                    SyncComplete = true;

                    // Debug information is sent before the local sync data is cleared.
                    await DebugInfo.SyncDebugInfo();

                    // The route session summary is uploaded only when a driver row supplied a
                    // route id.
                    if (routeId > 0)
                    {
                        var syncSessionModel = GetRouteSyncSessionModel();
                        await webClient.SyncRouteSession(syncSessionModel);
                    }

                    // Local data covered by the partial sync, and the debug info and screenshots,
                    // are cleared only on this error-free path.
                    dal.ClearDatabaseForPartialSync();
                    dal.ClearDebugInfoForAndScreenShotsPartialSync();
                    // Archiving happens only when this is an archive session for the live database
                    // file name.
                    if (IsArchive && DbArchiveName == Settings.SQLiteDbFilename)
                        ArchiveCurrentDatabase();

                    // A run that found nothing to upload ends without this line.
                    if (SyncStarted)
                        AddSyncStatus("Finalize completed without errors", Color.Green);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Button-started runs show a message box and set SyncResult. Other callers get a
                // status line instead.
                if (ShowSyncErrorMessageBox)
                {
                    SyncResult = $"{Strings.Sync_ErrorMessage}: {ex.Message}";
                    await ErrorHandler.DisplayExceptionAsync(this, Strings.Sync_ErrorMessage, ex);
                }
                else
                {
                    AddSyncStatus($"{Strings.Sync_ErrorMessage}: {ex.Message}", Color.Red);
                }
                // The error is logged unless the exception happened after the sync was already
                // marked complete.
                if (SyncComplete == false)
                {
                    await DebugInfo.WriteErrorLineAsync("Synchronize error: " + ex.ToString(), false);
                }
                return false;
            }
            finally
            {
                // Runs on every exit, including the early offline and cash bag returns, so the
                // final sync flag and sleep block never outlive the run.
                Session.IsFinalSyncing = false;
                Depends.AppInfo.AllowSleep();
            }

            // Reached after the error-free path, including the "No updates to sync." case.
            return true;
        }

        /// <summary>
        /// Routes network errors the same way as fatal errors: a message box for button-started
        /// syncs, and a red status line otherwise.
        /// </summary>
        protected override async Task ShowNetworkErrorMessageAsync()
        {
            if (ShowSyncErrorMessageBox)
            {
                await base.ShowNetworkErrorMessageAsync();
            }
            else
            {
                AddSyncStatus($"{Strings.NetworkError}: {Strings.InternetConnectionRequired}", Color.Red);
            }
        }

        /// <summary>
        /// Uploads modified barcodes one at a time. Each exception counts as one failure. Uploads
        /// that return false add a single failure in total, and only when at least one saved
        /// barcode error is found for them. For example, three false returns with saved errors plus
        /// one exception give 2.
        /// </summary>
        private async Task<int> SynchronizeBarcodes()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            int errorCount = 0;
            #region Barcodes

            try
            {
                var barcodes = dal.GetModifiedBarcodes();

                // Singular and plural wording for the count of barcodes to upload.
                if (barcodes.Count() == 1)
                    AddSyncStatus($"Modified Barcodes: There is {barcodes.Count()} barcode to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);
                else
                    AddSyncStatus($"Modified Barcodes: There are {barcodes.Count()} barcodes to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);
                
                List<SyncError> barcodeSyncErrors = new List<SyncError>();
                // A failure does not stop the loop. The remaining barcodes are still attempted.
                foreach (var pbm in barcodes)
                {
                    try
                    {
                        if (await SyncService.Instance.SyncBarcode(pbm))
                        {
                            AddSyncStatus("Barcode: " + pbm.Barcode + ", applied to: " + pbm.Product + " successfully", Color.Green);
                        }
                        else
                        {
                            // Only the first saved error for the product is collected. If none is
                            // found, the failure is neither shown nor counted.
                            var error = dal.SyncErrorsById(SyncType.Barcode, pbm.ProductId).FirstOrDefault();
                            if(error != null)
                            {
                                barcodeSyncErrors.Add(error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logging is wrapped again so a failure while recording the error still
                        // counts this barcode and continues.
                        try
                        {
                            AddSyncStatus("Barcode " + pbm.Barcode + " upload failed. Error: " + ex.Message, Color.Red);
                            dal.SaveSyncError(SyncType.Barcode, pbm.ProductId, ex.Message);
                            await DebugInfo.WriteErrorLineAsync("SynchronizeBarcodes error: " + ex.ToString(), false);
                        }
                        catch (Exception ex2)
                        {
                            await DebugInfo.WriteErrorLineAsync("SynchronizeBarcodes error: " + ex2.ToString(), false);
                        }
                        errorCount++;
                    }
                }
                // All collected barcode errors together add one failure, and each is shown on its
                // own line.
                if (barcodeSyncErrors.Any())
                {
                    errorCount++;
                    foreach (var error in barcodeSyncErrors)
                    {
                        AddSyncStatus("Barcode upload failed. Error: " + error.ErrorMessage, Color.Red);
                    }
                }
            }
            catch (Exception ex)
            {
                await DebugInfo.WriteErrorLineAsync("SynchronizeBarcodes error: " + ex.ToString(), false);
                AddSyncStatus("Barcode upload failed. Error: " + ex.Message, Color.Red);
                errorCount++;
            }

            #endregion

            return errorCount;
        }

        /// <summary>
        /// Market inventories go up in one call when any product counts exist, so this stage adds
        /// at most one failure, or one for an exception.
        /// </summary>
        private async Task<int> SynchronizeMarketInventories()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            int errorCount = 0;
            #region MarketInventories

            try
            {
                // With no counts the stage reports success without calling the server.
                if (dal.GetMarketProductCounts().Count() > 0)
                {
                    if (await SyncService.Instance.SyncMarketInventory())
                    {
                        AddSyncStatus("MarketInventories updated successfully", Color.Green);
                    }
                    else
                    {
                        var errors = dal.SyncErrorsBySyncType(SyncType.MarketInventory);
                        AddSyncStatus("MarketInventories could not be updated", Color.Red);
                        foreach (var error in errors)
                        {
                            AddSyncStatus("MarketInventory update error: " + error.ErrorMessage, Color.Red);
                        }
                        errorCount++;
                    }
                }
                else
                {
                    AddSyncStatus("There are no MarketInventories to sync", Color.Green);
                }
            }
            catch (Exception ex)
            {
                AddSyncStatus("MarketInventory update error: " + ex.Message, Color.Red);
                await DebugInfo.WriteErrorLineAsync("MarketInventory error: " + ex.ToString(), false);
                errorCount++;
            }

            #endregion

            return errorCount;
        }

        /// <summary>
        /// Same pattern as market inventories: a single upload when any standard orders or pars are
        /// marked for sync, and at most one failure.
        /// </summary>
        private async Task<int> SynchronizeStandardOrderPars()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            int errorCount = 0;

            #region StandardOrdersAndPars

            try
            {
                if (dal.GetAccountStandardOrderParModelsForSync().Count() > 0)
                {
                    if (await SyncService.Instance.SyncStandardOrderPar())
                    {
                        AddSyncStatus("OCS Standard Orders / Pars updated successfully", Color.Green);
                    }
                    else
                    {
                        var errors = dal.SyncErrorsBySyncType(SyncType.StandardOrderPar);
                        AddSyncStatus("OCS Standard Orders / Pars update failed", Color.Red);
                        foreach (var error in errors)
                        {
                            AddSyncStatus("OCS Standard Order / Par update error: " + error.ErrorMessage, Color.Red);
                        }
                        errorCount++;
                    }
                }
                else
                {
                    AddSyncStatus("There are no OCS Standard Orders / Pars to sync", Color.Green);
                }
            }
            catch (Exception ex)
            {
                AddSyncStatus("OCS Standard Order / Par update error: " + ex.Message, Color.Red);
                await DebugInfo.WriteErrorLineAsync("OCS Standard Order / Par update error: " + ex.ToString(), false);
                errorCount++;
            }

            #endregion

            return errorCount;
        }

        /// <summary>
        /// Uploads the driver's GPS data. It returns no count, so its failures never block
        /// completion of the sync.
        /// </summary>
        private async Task SynchronizeGpsData()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            try
            {
                DriverModel driver = dal.GetDriver();
                if (driver != null)
                {
                    if (await SyncService.Instance.SyncGpsData(driver.Id))
                    {
                        AddSyncStatus("GPS data update successfully", Color.Green);
                    }
                    else
                    {
                        var error = dal.SyncErrorsById(SyncType.GPSData, driver.Id).FirstOrDefault();
                        // A missing saved error leaves the message after the colon empty.
                        AddSyncStatus("GPS data update failed: " + (error == null ? "" : error.ErrorMessage), Color.Red);
                    }
                }
            }
            catch (Exception ex)
            {
                AddSyncStatus("GPS data update failed: " + ex.Message, Color.Red);
                await DebugInfo.WriteErrorLineAsync("SynchronizeGpsData error: " + ex.ToString(), false);
            }
        }

        private InvTransferModel routeStockTransfer;
        /// <summary>
        /// First synced transfer of type RouteStockCount. Once found it is cached. While none
        /// exists, every read searches InvTransferModels again.
        /// </summary>
        public InvTransferModel RouteStockTransfer
        {
            get
            {
                if (routeStockTransfer == null)
                {
                    routeStockTransfer = InvTransferModels.Where(i => i.TransferTypeId == (int)TransferType.RouteStockCount).FirstOrDefault();
                }

                return routeStockTransfer; }
        }

        private bool syncComplete;
        /// <summary>
        /// Besides the flags, the setter re-evaluates the commands whose canExecute depends on a
        /// completed sync.
        /// </summary>
        public bool SyncComplete
        {
            get { return syncComplete; }
            set
            {
                syncComplete = value;
                RaisePropertyChanged(nameof(SyncComplete));
                RaisePropertyChanged(nameof(HasRouteStockTransfer));
                RaisePropertyChanged(nameof(HasInventoryReports));
                RaisePropertyChanged(nameof(BackEnabled));
                RaisePropertyChanged(nameof(NextEnabled));
                RaisePropertyChanged(nameof(CancelEnabled));
                RaisePropertyChanged(nameof(LogoutEnabled));
                RaisePropertyChanged(nameof(QuitEnabled));
                // These commands can run only after a sync, so their buttons are told to ask again.
                (LogoutClicked as Command)?.ChangeCanExecute();
                (QuitClicked as Command)?.ChangeCanExecute();
                (ShowServiceCardStatusReport as Command)?.ChangeCanExecute();
                (ShowStockCountVarianceReport as Command)?.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Guard of the stock count variance report command. It needs a route stock count transfer,
        /// a completed sync and a live database.
        /// </summary>
        public bool HasRouteStockTransfer
        {
            get
            {
                return RouteStockTransfer != null && SyncComplete && !IsArchive;
            }
        }

        /// <summary>
        /// Uploads each route inventory transfer on its own. A transfer is deleted locally only
        /// after an OK response, so failed ones stay for the next sync. Each failure adds one.
        /// </summary>
        public async Task<int> SynchronizeRouteTransactions()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            int errorCount = 0;

            #region Route Transactions

            try
            {
                IList<InvTransferModel> transfers = dal.GetRouteInvTransfers();

                if (transfers.Count == 1)
                    AddSyncStatus($"Route Transactions: There is {transfers.Count()} transaction to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);
                else
                    AddSyncStatus($"Route Transactions: There are {transfers.Count()} transactions to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);

                foreach (var transfer in transfers)
                {
                    try
                    {
                        // The upload model is read from the database by id rather than built from
                        // the listed transfer.
                        SyncInvTransferModel data = dal.GetInvTransferFromId(transfer.Id);
                        MobileXApiModel.Response.InvTransferResponse response = await webClient.SaveInvTransfer(data);

                        // A non-OK response is thrown, so server errors and exceptions share the
                        // same status, save and count path.
                        if (response.Response == MobileXApiModel.Response.ResponseCode.OK)
                        {
                            AddSyncStatus($"Route source id: {data.Source_RouteId}, transfer type: {(global::VendSysMobile.DomainModel.TransferType)data.TransferTypeId} uploaded successfully", Color.Green);
                            dal.DeleteInvTransfer(transfer.Id);
                        }
                        else
                            throw new Exception(response.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            AddSyncStatus($"Route Transaction ID {transfer.Id} upload failed. Error: {ex.Message}", Color.Red);
                            dal.SaveSyncError(SyncType.RouteInvTransfer, transfer.Id, ex.Message);
                            await DebugInfo.WriteErrorLineAsync("SynchronizeRouteTransactions error: " + ex.ToString(), false);
                        }
                        catch (Exception ex2)
                        {
                            await DebugInfo.WriteErrorLineAsync("SynchronizeRouteTransactions error: " + ex2.ToString(), false);
                        }
                        errorCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                AddSyncStatus("Route Transaction ID upload failed. Error: " + ex.Message, Color.Red);
                await DebugInfo.WriteErrorLineAsync("SynchronizeRouteTransactions error: " + ex.ToString(), false);
                errorCount++;
            }

            #endregion

            return errorCount;
        }

        /// <summary>
        /// Uploads edited planogram lanes one at a time. A lane's Max is raised to its Par when it
        /// is lower. Each failed lane adds one failure and is saved under the lane's id.
        /// </summary>
        public async Task<int> SynchronizePlanogramBuilderData()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            int errorCount = 0;

            #region PlanogramBuilderData

            try
            {
                int syncedLanes = 0;
                var editedDetails = dal.GetEditedPlanogramBuilderData();
                if (editedDetails.Count() > 0)
                {
                    if (editedDetails.Count() == 1)
                        AddSyncStatus($"Planogram Builder Data: There is {editedDetails.Count()} lane to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);
                    else
                        AddSyncStatus($"Planogram Builder Data: There are {editedDetails.Count()} lanes to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);

                    int uploadedDetails = 0;
                    foreach (var detail in editedDetails)
                    {
                        // The position counter runs across all edited lanes, not per asset.
                        uploadedDetails += 1;
                        // For example, Par 10 with Max 8 is sent as Max 10.
                        if (detail.Max < detail.Par)
                        {
                            detail.Max = detail.Par;
                        }
                        // IsLastAssetLaneSync is true only for the final lane in the whole list.
                        // With 4 edited lanes, only the fourth sends true.
                        var syncModel = new SyncPlanogramBuilderDetailModel()
                        {
                            Id = detail.Id,
                            ProductId = detail.ProductId == null ? default(int?) : detail.ProductId.Value,
                            Price = detail.Price,
                            Par = detail.Par,
                            Max = detail.Max,
                            Enabled = detail.Enabled,
                            AssetId = detail.AssetId,
                            ModelId = detail.ModelId,
                            LaneIndex = detail.LaneIndex,
                            IsLastAssetLaneSync = uploadedDetails == editedDetails.Count()
                        };

                        try
                        {
                            BaseResponse response = await webClient.SaveMachineLane(syncModel);

                            if (response.Response == MobileXApiModel.Response.ResponseCode.OK)
                            {
                                syncedLanes += 1;
                                AddSyncStatus($"Planogram Builder Data: AssetId: {syncModel.AssetId}, LaneIndex {syncModel.LaneIndex} upload SUCCESS. ", Color.Green);
                            }
                            else
                                throw new Exception(response.ErrorMessage);
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                AddSyncStatus($"Planogram Builder Data: AssetId: {syncModel.AssetId}, LaneIndex {syncModel.LaneIndex} upload failed. Error: {ex.Message}", Color.Red);
                                dal.SaveSyncError(SyncType.PlanogramBuilder, detail.Id, ex.Message);
                                await DebugInfo.WriteErrorLineAsync("SynchronizePlanogramBuilderData error: " + ex.ToString(), false);
                            }
                            catch (Exception ex2)
                            {
                                await DebugInfo.WriteErrorLineAsync("SynchronizePlanogramBuilderData error: " + ex2.ToString(), false);
                            }
                            errorCount++;
                        }
                    }
                }
                else
                {
                    AddSyncStatus($"Planogram Builder Data: There are no lanes to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);
                }
            }
            catch (Exception ex)
            {
                AddSyncStatus("Planogram Builder Data upload failed. Error: " + ex.Message, Color.Red);
                await DebugInfo.WriteErrorLineAsync("SynchronizePlanogramBuilderData error: " + ex.ToString(), false);
                errorCount++;
            }

            #endregion

            return errorCount;
        }

        /// <summary>
        /// Uploads OCS inventory transfers that are not Closed. Each is converted together with its
        /// details and GL information. Each failure adds one, whether it is reported by the sync
        /// service or thrown.
        /// </summary>
        public async Task<int> SynchronizeOCSTransactions()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            // This method uploads InvTransfers AFTER they've been serviced(using offline service)
            int errorCount = 0;

            #region OCSTransactions

            try
            {
                List<InvTransferModel> ocsTransactions = dal.GetOCSTransactions();

                //Only sync InvTransfers that aren't closed (canceled/invoiced)
                if (ocsTransactions.Count() > 0)
                {
                    // Closed transfers are dropped before counting, so the status line shows only
                    // the ones that will be uploaded.
                    ocsTransactions = ocsTransactions.Where(o => o.TransferStatusId != (int)InvoiceStatus.Closed).ToList();
                    if (ocsTransactions.Count() == 1)
                        AddSyncStatus($"OCS Transactions: There is {ocsTransactions.Count()} transactions to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);
                    else
                        AddSyncStatus($"OCS Transactions: There are {ocsTransactions.Count()} transactions to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);


                    foreach (var transaction in ocsTransactions)
                    {
                        try
                        {
                            IEnumerable<InvTransferDetailModel> transferDetails = dal.GetInvTransferDetails(transaction.Id);

                            var glInformation = dal.GetExistingGLInformationById(transaction.Id);

                            SyncInvTransferModel convertedTransaction = dal.ConvertOCSTransactionToSyncInvTransferModel(transaction, transferDetails.ToList(), glInformation);

                            // InvTransfer sync errors are cleared before each upload and read back
                            // after a failure, so the lines shown after a failure come from this
                            // upload.
                            dal.ClearSyncError(SyncType.InvTransfer);
                            if (await SyncService.Instance.SyncInventoryTransfer(convertedTransaction))
                            {
                                AddSyncStatus($"{convertedTransaction.AccountName}-{convertedTransaction.InvoiceNumber} upload success", Color.Green);
                            }
                            else
                            {
                                AddSyncStatus($"{convertedTransaction.AccountName}-{convertedTransaction.InvoiceNumber} upload failed", Color.Red);
                                var errors = dal.SyncErrorsBySyncType(SyncType.InvTransfer);
                                foreach (var error in errors)
                                {
                                    AddSyncStatus($"{error.ErrorMessage ?? ""}", Color.Red);
                                }
                                errorCount++;
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                AddSyncStatus($"Transaction ID {transaction.Id} upload failed. Error: {ex.Message}", Color.Red);
                                dal.SaveSyncError(SyncType.InvTransfer, transaction.Id, ex.Message);
                                await DebugInfo.WriteErrorLineAsync("SynchronizeOCSTransactions error: " + ex.ToString(), false);
                            }
                            catch (Exception ex2)
                            {
                                await DebugInfo.WriteErrorLineAsync("SynchronizeOCSTransactions error: " + ex2.ToString(), false);
                            }
                            errorCount++;
                        }
                    }
                }
                // Also reached when every transfer was Closed and the filtered list became empty.
                if (errorCount == 0 && ocsTransactions.Count() == 0)
                {
                    AddSyncStatus($"OCS Transactions: There are no transactions remaining to be uploaded", (Color)Application.Current.Resources["VendSysDark"]);
                }
            }
            catch (Exception ex)
            {
                AddSyncStatus("Transaction upload failed. Error: " + ex.Message, Color.Red);
                await DebugInfo.WriteErrorLineAsync("SynchronizeOCSTransactions error: " + ex.ToString(), false);
                errorCount++;
            }

            #endregion

            return errorCount;
        }

        /// <summary>
        /// Sends each account email not yet marked sent. Failed responses are collected, saved and
        /// shown after the loop.
        /// </summary>
        public async Task<int> SynchronizeAccountEmails()
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");

            int errorCount = 0;

            #region Send Email

            try
            {
                // The query is deferred, so the email list is read when the loop starts.
                var emailsToSend = dal.GetAccountEmail().Where(t => t.sent == false);

                List<string> sendEmailErrors = new List<string>();

                foreach (var email in emailsToSend)
                {
                    try
                    {
                        var response = await webClient.SendAccountEmail(email);

                        if (response.Response != MobileXApiModel.Response.ResponseCode.OK)
                        {
                            sendEmailErrors.Add($@"There was an error sending account email: { email.subject}. Error: {response.ErrorMessage}");
                        }
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            AddSyncStatus($@"There was an error sending account email: { email.subject}. Error: {ex.Message}", Color.Red);
                            dal.SaveSyncError(SyncType.Email, errorCount, ex.Message);
                            await DebugInfo.WriteErrorLineAsync("SynchronizeAccountEmails error: " + ex.ToString(), false);
                            errorCount++;
                        }
                        catch (Exception ex2)
                        {
                            await DebugInfo.WriteErrorLineAsync("SynchronizeAccountEmails error: " + ex2.ToString(), false);
                        }
                        errorCount++;
                    }
                }

                // All failed responses together add a single failure, however many emails failed.
                if (sendEmailErrors.Any())
                {
                    try
                    {
                        foreach (var error in sendEmailErrors)
                        {
                            AddSyncStatus(error, Color.Red);
                            dal.SaveSyncError(SyncType.Email, errorCount, error);
                        }
                        errorCount++;
                    }
                    catch (Exception ex)
                    {
                        await DebugInfo.WriteErrorLineAsync("SynchronizeAccountEmails error: " + ex.ToString(), false);
                        errorCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                AddSyncStatus($@"There was an error sending account email: error: { ex.Message}", Color.Red);
                await DebugInfo.WriteErrorLineAsync("SynchronizeAccountEmails error: " + ex.ToString(), false);
                errorCount++;
            }

            #endregion

            return errorCount;
        }

        private bool syncStatusVisible;
        /// <summary>
        /// Shows or hides the status panel. OnSynchronizeClicked opens it and ClosePopup hides it.
        /// </summary>
        public bool SyncStatusVisible
        {
            get { return syncStatusVisible;  }
            set
            {
                syncStatusVisible = value;
                RaisePropertyChanged(nameof(SyncStatusVisible));
            }
        }

        StackLayout _StatusLayout;
        /// <summary>
        /// An assigned layout takes precedence, otherwise the page's layout is used. StatusScroll
        /// below follows the same rule.
        /// </summary>
        public StackLayout StatusLayout
        {
            get => _StatusLayout ?? Page.StatusLayout;
            set => _StatusLayout = value;
        }

        ScrollView _StatusScroll;
        public ScrollView StatusScroll
        {
            get => _StatusScroll ?? Page.StatusScroll;
            set => _StatusScroll = value;
        }

        /// <summary>
        /// Set from the Synchronize argument at the start of each run. When null, status lines go
        /// to the page.
        /// </summary>
        Action<string, Color> AddSyncStatusDelegate;
        /// <summary>
        /// Limits display failures to one reported exception per sync run. Synchronize resets it at
        /// the start.
        /// </summary>
        bool TherWasAnErrorAddingSyncStatus = false;

        /// <summary>
        /// Writes one status line either to the caller's delegate or as a label on the page. The
        /// page path also stores the text in SyncResult and scrolls to the new label.
        /// </summary>
        public void AddSyncStatus(string message, Color textColor)
        {
            Utility.SaveMethodName($"{nameof(SynchronizeViewModel)}: Function: {Utility.GetMethodName()}");
            try
            {
                // When a delegate is in use, SyncResult and the page layout are left untouched.
                if (AddSyncStatusDelegate != null)
                {
                    AddSyncStatusDelegate(message, textColor);
                }
                else
                {
                    // Font size is 18 on phones and 24 on other idioms. Layout changes are posted
                    // to the main thread because sync stages call this from async continuations.
                    var label = new Label { TextColor = textColor, FontSize = Device.Idiom == TargetIdiom.Phone ? 18 : 24, Text = message };
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
                            StatusLayout.Children.Add(label);
                            SyncResult = message;
                            StatusScroll.ScrollToAsync(label, ScrollToPosition.Start, false);
                        }
                        catch (Exception ex)
                        {
                            // The first failure in a run is reported and later ones are ignored,
                            // so a broken layout cannot flood the user with errors.
                            if (TherWasAnErrorAddingSyncStatus == false)
                            {
                                HandleException(ex, nameof(AddSyncStatus));
                                TherWasAnErrorAddingSyncStatus = true;
                            }
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                if (TherWasAnErrorAddingSyncStatus == false)
                {
                    HandleException(ex, nameof(AddSyncStatus));
                    TherWasAnErrorAddingSyncStatus = true;
                }
            }
        }

        #region SettlementView

        /// <summary>
        /// Shared failure flag for the settlement builders. Each builder resets it when it starts,
        /// so BuildSettlementModel checks it right after each call.
        /// </summary>
        private bool PrintModelIsNotValid;

        /// <summary>
        /// Collects account name and notes for entered sales invoices that have non-empty notes. A
        /// failure returns what was collected so far and marks the print model invalid.
        /// </summary>
        private IList<SettlementInvoiceNotesView> GetSettlementInvoiceNotes()
        {
            var notes = new List<SettlementInvoiceNotesView>();

            try
            {
                PrintModelIsNotValid = false;
                var transferModels = dal.GetEnteredSalesInvoices();
                if (transferModels.Count() > 0)
                {
                    foreach (var transfer in transferModels)
                    {
                        // The null check comes first, so the empty-string and length tests never
                        // see null.
                        if (transfer.Notes != null && transfer.Notes != "" && transfer.Notes.Length > 0)
                        {
                            notes.Add(new SettlementInvoiceNotesView()
                            {
                                AccountName = dal.GetAccountName(transfer.AccountId.Value),
                                Notes = transfer.Notes
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(GetSettlementInvoiceNotes));
                PrintModelIsNotValid = true;
            }

            return notes;
        }

        /// <summary>
        /// Builds settlement rows in three groups, in this order: invoices paid by cash or check,
        /// unpaid charges prefixed "CHG-", and cancelled invoices prefixed "VOID-". Invoices with
        /// another payment type that are not cancelled get no row.
        /// </summary>
        private List<SettlementView> GetSettlementView()
        {
            var transfers = new List<SettlementView>();

            PrintModelIsNotValid = false;
            try
            {
                var invoices = dal.GetEnteredSalesInvoices();

                // Cancelled invoices appear only in the VOID group, whatever their payment type.
                var cancelledInvoices = invoices.Where(t => t.TransferStatusId == (int)InvoiceStatus.Cancelled);
                // PaymentBy None marks an invoice still to be paid, unless it was cancelled.
                var pendingToBePaidInvoices = invoices.Where(t => t.PaymentBy == (int)SchedulePaymentType.None && t.TransferStatusId != (int)InvoiceStatus.Cancelled);

                decimal cash = 0.0m;
                decimal check = 0.0m;
                decimal toBePaid = 0.0m;

                int cashCount = 0;
                int checkCount = 0;
                int toBePaidCount = 0;

                if (invoices.Count() > 0)
                {
                    // Only cash and check payments count as paid here. A cancelled cash invoice is
                    // excluded.
                    var paidInvoices = invoices.Where(t => (t.PaymentBy == (int)SchedulePaymentType.Cash || t.PaymentBy == (int)SchedulePaymentType.Check) && t.TransferStatusId != (int)InvoiceStatus.Cancelled);

                    if (paidInvoices.Count() > 0)
                    {
                        cash = 0.0m;
                        check = 0.0m;
                        checkCount = 0;
                        cashCount = 0;
                        foreach (var transfer in paidInvoices)
                        {
                            //Cash payment
                            if (transfer.PaymentBy == (int)SchedulePaymentType.Cash)
                            {
                                cash += transfer.AmountRecieved.Value;
                                cashCount += 1;
                            }
                            else
                            {
                                //Check payment
                                if (transfer.PaymentBy == (int)SchedulePaymentType.Check)
                                {
                                    check += transfer.AmountRecieved.Value;
                                    checkCount += 1;
                                }
                            }

                            // A paid row carries its amount in the Cash or Check column to match
                            // the payment type. For example, a 20.00 cash invoice gives Cash 20.00
                            // and Check null. Location is empty when the invoice has none.
                            transfers.Add(new SettlementView()
                            {
                                AccountName = dal.GetAccountName(transfer.AccountId.Value),
                                Cash = transfer.PaymentBy == (int)SchedulePaymentType.Cash ? transfer.AmountRecieved : default(decimal?),
                                Check = transfer.PaymentBy == (int)SchedulePaymentType.Check ? transfer.AmountRecieved : default(decimal?),
                                SchedulePaymentType = transfer.PaymentBy.Value,
                                Location = transfer.LocationId == null ? "" : dal.GetLocationById(transfer.LocationId.Value).Description
                            });
                        }
                    }

                    if (pendingToBePaidInvoices.Count() > 0)
                    {
                        foreach (var transfer in pendingToBePaidInvoices)
                        {
                            toBePaidCount += 1;
                            toBePaid += transfer.SalesTotal ?? 0.0m;
                            // Charge rows carry no amounts. The running total and count accumulate
                            // SalesTotal, treating null as 0.
                            transfers.Add(new SettlementView()
                            {
                                AccountName = string.Format("{0}", string.Format("CHG-{0}", dal.GetAccountName(transfer.AccountId.Value))),
                                Cash = default(decimal?),
                                Check = default(decimal?),
                                SchedulePaymentType = (int)SchedulePaymentType.None,
                                Location = transfer.LocationId == null ? "" : dal.GetLocationById(transfer.LocationId.Value).Description
                            });
                        }
                    }

                    if (cancelledInvoices.Count() > 0)
                    {
                        foreach (var transfer in cancelledInvoices)
                        {
                            // Void rows carry no amounts.
                            transfers.Add(new SettlementView()
                            {
                                AccountName = string.Format("{0}", string.Format("VOID-{0}", dal.GetAccountName(transfer.AccountId.Value))),
                                Cash = default(decimal?),
                                Check = default(decimal?),
                                SchedulePaymentType = (int)SchedulePaymentType.None,
                                Location = transfer.LocationId == null ? "" : dal.GetLocationById(transfer.LocationId.Value).Description
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(GetSettlementView));
                PrintModelIsNotValid = true;
            }

            return transfers;

        }

        /// <summary>
        /// Assembles the settlement print model: company name, print type, rows and notes. It stops
        /// after the rows when they failed, and marks the model invalid on any failure.
        /// </summary>
        private PrinterModel BuildSettlementModel()
        {
            var printerModel = new PrinterModel();

            try
            {
                var companyInfoModel = dal.GetCompanyInfo();

                printerModel.CompanyName = companyInfoModel.CompanyName;
                printerModel.PrintType = (int)OCSPrintOutType.Settlement;

                printerModel.SettlementView = GetSettlementView();
                // Notes are not read once the rows have already failed.
                if (PrintModelIsNotValid)
                {
                    printerModel.IsNotValid = true;
                    return printerModel;
                }

                // GetSettlementInvoiceNotes resets the flag itself, so this check reflects only
                // the notes step.
                printerModel.SettlementInvoiceNotes = GetSettlementInvoiceNotes();
                if (PrintModelIsNotValid)
                {
                    printerModel.IsNotValid = true;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(BuildSettlementModel));
                printerModel.IsNotValid = true;
            }

            return printerModel;
        }

        /// <summary>
        /// Builds the model and then prints it, keeping IsBusy set during the print. A print
        /// exception reported by the helper and a thrown exception lead to the same error message
        /// and log entry.
        /// </summary>
        private async Task OnPrintSettlementSheetClicked()
        {
            ZebraPrinterHelper zebraPrinterHelper = new ZebraPrinterHelper();
            // The model is built before IsBusy is set, and an invalid model is passed to the
            // printer helper as it is.
            PrinterModel printerModel = BuildSettlementModel();
            IsBusy = true;
            try
            {
                bool printerConnected = await zebraPrinterHelper.PrintToZebraPrinter(printerModel, dal);
                // The helper reports print failures through PrintException. It is rethrown here to
                // reach the shared catch.
                if (zebraPrinterHelper.PrintException != null)
                {
                    throw zebraPrinterHelper.PrintException;
                }
                else if (!printerConnected)
                {
                    await ShowOkMessageAsync(Strings.ConnectionWarning, Strings.CouldNotConnectToPrinter);
                }
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, "There was an error printing settlement sheet: " + ex.Message);
                await DebugInfo.WriteErrorLineAsync("OnPrintSettlementSheetClicked error: " + ex.ToString(), false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion

        #region DatabaseIncludeRecordsToSync
        /// <summary>
        /// Static check for anything left to upload. Each test returns true as soon as it finds
        /// data, so the cheaper restock comparison runs first. A file with neither route accounts
        /// nor warehouse data always returns false.
        /// </summary>
        public static bool DatabaseIncludesRecordsToSync(IDataAccess dataAccess = null, int routeId = 0)
        {
            if (Session.DatabaseFileIncludesRouteAccountsData == false && Session.DatabaseFileIncludesWarehouseData == false)
            {
                return false;
            }
            // Callers without a data access instance get a new DataAccess.
            dataAccess = dataAccess ?? new DataAccess();

            //For Restock Tabs
            List<RestockModel> enteredRestocks = dataAccess.GetEnteredRestocks();
            List<RestockModel> syncedRestocks = dataAccess.GetSyncedRestocks();

            int restockCount = enteredRestocks.Count + syncedRestocks.Count;
            int syncedCount = syncedRestocks.Count;

            // Counts differ only when entered restocks remain, using the same sum as the restock
            // stage of Synchronize.
            if (restockCount != syncedCount)
            {
                return true;
            }

            if (dataAccess.GetOCSTransactions().Count() > 0)
            {
                return true;
            }

            if (dataAccess.GetRouteInvTransfers().Count() > 0)
            {
                return true;
            }

            if (dataAccess.GetEditedPlanogramBuilderData().Count() > 0)
            {
                return true;
            }

            if (dataAccess.GetAccountEmail().Where(t => t.sent == false).Count() > 0)
            {
                return true;
            }

            if (dataAccess.GetModifiedBarcodes().Count() > 0)
            {
                return true;
            }

            if (dataAccess.GetMarketProductCounts().Count() > 0)
            {
                return true;
            }

            if (dataAccess.GetAccountStandardOrderParModelsForSync().Count() > 0)
            {
                return true;
            }

            // GPS points are checked only for a known route, and only those with that route id
            // count.
            if (routeId > 0)
            {
                var gpsData = dataAccess.GetGpsData().Where(t => t.RouteId == routeId).ToList();
                if (gpsData.Count() > 0)
                {
                    return true;
                }
            }

            // Service calls not yet completed and modified delivery instructions are what the sync
            // XML step uploads.
            if (dataAccess.GetServiceCalls().Where(s => s.SyncingCompleted == false).Count() > 0)
            {
                return true;
            }

            if (dataAccess.GetModifiedAccountDeliveryInstructions().Count() > 0)
            {
                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Read by Synchronize after a restock upload returns false. When true, the run either
        /// stops or restarts, depending on failNewCashbag.
        /// </summary>
        public bool CashBagError { get; set; }

        /// <summary>
        /// Set when no replacement cash bag was chosen or when reselection threw an exception.
        /// Synchronize then stops instead of restarting.
        /// </summary>
        private bool failNewCashbag;

        /// <summary>
        /// Resolves a cash bag conflict for a restock. It refreshes the route's available bags from
        /// the server, tells the user the bag is in use, lets them pick another and saves the
        /// restock. Any failure, including a missing restock, sets failNewCashbag.
        /// </summary>
        public async Task ReselectCashBag(int restockId)
        {          
            // IsBusy is raised and cleared only when it was not already set, so a caller that is
            // already busy keeps its indicator.
            var wasBusy = IsBusy;
            try
            {
                failNewCashbag = false;
                var restock = Dal.GetRestocksByAssetIdOrRestockId(null, restockId).SingleOrDefault();
                var bad = Dal.GetCashBagById(restock.CashBagId);
                // The conflicting bag number is read before the refresh. If the bag is not found,
                // it is 0 and the message names no bag.
                var duplicateBagNumber = bad?.BagNumber ?? 0;

                if (wasBusy == false)
                {
                    IsBusy = true;
                    await Task.Delay(100);
                }

                DriverModel driver = dal.GetDriver();
                if (driver != null)
                {
                    // Available bags are refreshed only for an OK response from the server.
                    // Otherwise the local list is used unchanged.
                    var resp = await webClient.GetAvailableRouteCashBags(driver.Id);
                    if (resp != null && resp.Response == ResponseCode.OK)
                    {
                        dal.RefreshAvailableCashBagsForRestock(resp.Result.RouteCashBags, restock.CashBagId);
                    }
                }

                // The message is shown before the picker, so the user knows why they are asked to
                // choose again.
                if (duplicateBagNumber > 0)
                {
                    await MessageBox.ShowAsync(Page, "Invalid Cash Bag", $"The cash bag {duplicateBagNumber} is in use on another restock. Choose a different Cash Bag, then save/finalize again", MessageBox.Buttons.OK);
                }
                else
                {
                    await MessageBox.ShowAsync(Page, "Invalid Cash Bag", $"The cash bag assigned is in use on another restock. Choose a different Cash Bag, then save/finalize again", MessageBox.Buttons.OK);
                }

                // The picker updates the restock it is given. A false result means no bag was
                // chosen, and the restock is not saved.
                var vm = new CashBagReselectViewModel();
                var result = await vm.GetNewCashBag(restock);
                if (result == false)
                {
                    failNewCashbag = true;
                    return;
                }

                // The restock returned by the picker is saved so the restarted sync uploads the
                // new bag.
                Dal.UpdateRestock(restock);
            }
            catch (Exception ex)
            {
                // Exceptions are reported to the user and treated the same as a declined choice.
                await HandleExceptionAsync(ex, nameof(ReselectCashBag));
                failNewCashbag = true;
            }
            finally
            {
                if (wasBusy == false)
                {
                    IsBusy = false;
                }
            }
        }
    }
}
