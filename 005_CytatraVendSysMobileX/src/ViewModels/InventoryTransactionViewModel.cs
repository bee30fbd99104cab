/*
 * Drives a menu of route and warehouse inventory transactions and a list of existing transfers.
 * Every menu command funnels into OnRouteClicked. That method may first load a synced menu item
 * through SyncedMenuItemLoaded, then stores the transfer type in Session and pushes the transfer
 * page. Editing a selected transfer stores its id in Session before taking the same path. The
 * transfer list is built lazily from two data-access queries, filtered by ShowRouteTransactions,
 * and cached until OnAppearing or a sync-completed message clears it. Printing builds report
 * parameters from the selected transfer and the session, then hands them to ShowReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MobileXApiModel.Model;

using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;

using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class InventoryTransactionViewModel : ViewModel
    {
        /// <summary>
        /// Passed to ShowReport when a report is printed.
        /// </summary>
        private readonly IWebClient webClient;
        /// <summary>
        /// Guards navigation. It is set true before the transfer page is pushed and false after the
        /// push completes, so a second tap during navigation does nothing.
        /// </summary>
        bool InEditMode;
        private readonly IDataAccess dal;

        /// <summary>
        /// True shows the route view of the menu and list, and false shows the warehouse view. The
        /// setter raises its dependent properties, but the cached list is rebuilt only after its
        /// cache is cleared.
        /// </summary>
        private bool showRouteTransactions = true;
        public bool ShowRouteTransactions
        {
            get
            {
                return showRouteTransactions;
            }
            set
            {
                showRouteTransactions = value;
                RaisePropertyChanged(nameof(ShowRouteTransactions));
                RaisePropertyChanged(nameof(ShowWarehouseTransactions));
                RaisePropertyChanged(nameof(TransactionTitle));
            }
        }

        public bool ShowWarehouseTransactions => !ShowRouteTransactions;

        public string TransactionTitle
        {
            get
            {
                if(ShowRouteTransactions)
                    return Strings.EditTransactions;

                return Strings.WarehouseTransactions;
            }
        }
        #region Route Transfers
        public string Requisition => Strings.Requisition;
        public string Waste => Strings.Waste;
        public string Return => Strings.Return;
        public string StockCount => Strings.StockCount;
        public string StockRecount => Strings.StockRecount;
        public string MicromarketStockCount => Strings.MicromarketStockCount;
        public bool MicromarketStockCountVisible => true;
        public bool TransactionSelected => SelectedTransaction != null;
        /// <summary>
        /// A confirmed or posted transfer opens read-only, so the button offers to view it.
        /// </summary>
        bool SelectedTransactionPosted => SelectedTransaction?.InvTransferStatus == TransferStatus.Confirmed || SelectedTransaction?.InvTransferStatus == TransferStatus.Posted;
        public string TransactionViewEditText => SelectedTransactionPosted ? "View" : "Edit";
        public string TransactionViewEditImage => SelectedTransactionPosted ? "view.png" : "edit.png";



        #endregion
        #region ICommand

        public ICommand RequisitionClicked { get; set; }
        public ICommand WasteClicked { get; set; }
        public ICommand ReturnClicked { get; set; }
        public ICommand StockCountClicked { get; set; }
        public ICommand StockRecountClicked { get; set; }
        public ICommand PrintReportClicked { get; set; }
        public ICommand MicromarketStockCountClicked { get; set; }

        #endregion

        #region Warehouse
        public string WarehouseStockCount => Strings.WarehouseStockCount;
        public string WarehouseAdjustment => Strings.InvTransfer_Adjustment;
        public string WarehouseTransfer => Strings.WarehouseTransfer;
        public string InterRouteTransfer => Strings.InvTransfer_RouteTransfer;
        public string WarehouseStockRecount => Strings.WarehouseStockRecount;
        #endregion
        #region ICommands
        public ICommand WarehouseStockCountClicked { get; set; }
        public ICommand WarehouseStockRecountClicked { get; set; }
        public ICommand WarehouseAdjustmentClicked { get; set; }
        public ICommand WarehouseTransferClicked { get; set; }
        public ICommand InterRouteTransferClicked { get; set; }
        public ICommand CancelClicked { get; set; }
        public ICommand EditInvTransferClicked { get; set; }

        #endregion


        /// <summary>
        /// Set by a login menu whose route data comes on demand: a route transaction's menu item
        /// is loaded through it before the transaction opens.
        /// </summary>
        public Func<SyncedMenuItemClickedEventArgs, Task<bool>> SyncedMenuItemLoaded { get; set; }

        public InventoryTransactionDisplay SelectedTransaction
        {
            get { return _SelectedTransaction; }
            // Besides refreshing the view/edit text and image, this setter re-evaluates CanExecute
            // for Edit and Print, whose condition is TransactionSelected.
            set { _SelectedTransaction = value; RaisePropertyChanged(nameof(TransactionSelected)); 
                RaisePropertyChanged("TransactionViewEditText");
                RaisePropertyChanged("TransactionViewEditImage");
                (EditInvTransferClicked as Command).ChangeCanExecute();
                (PrintReportClicked as Command).ChangeCanExecute();
            }
        }
        InventoryTransactionDisplay _SelectedTransaction;

        public InventoryTransactionViewModel(IMessageBoxService msgBoxService, IDataAccess dal, IWebClient webClient)
            : base(msgBoxService)
        {

            this.dal = dal;
            this.webClient = webClient;
            #region Commands
            // With no transfer selected, CanExecute is false, so Print and Edit stay disabled
            // until the selection setter raises ChangeCanExecute.
            PrintReportClicked = new Command(() => OnPrintReportClicked(), () => TransactionSelected);
            EditInvTransferClicked = new Command(() => OnEditInvTransferClicked(), () => TransactionSelected);
            CancelClicked = new Command(async () => { await Nav.PopAsync(true); });
            RequisitionClicked = new Command(async () => { await OnRouteClicked(TransferType.RouteRequisition); });
            WasteClicked = new Command(async () => { await OnRouteClicked(TransferType.RouteWaste); });
            ReturnClicked = new Command(async () => { await OnRouteClicked(TransferType.RouteReturn); });
            StockCountClicked = new Command(async () => { await OnRouteClicked(TransferType.RouteStockCount); });
            // A recount uses the same transfer type as a count. Only the isRecount flag differs,
            // and OnRouteClicked passes it to the transfer page's view model.
            StockRecountClicked = new Command(async () => { await OnRouteClicked(TransferType.RouteStockCount, true); });
            WarehouseStockCountClicked = new Command(async () => { await OnRouteClicked(TransferType.WarehouseStockCount); });
            WarehouseStockRecountClicked = new Command(async () => { await OnRouteClicked(TransferType.WarehouseStockCount, true); });
            WarehouseAdjustmentClicked = new Command(async () => { await OnRouteClicked(TransferType.InventoryAdjustment); });
            WarehouseTransferClicked = new Command(async () => { await OnRouteClicked(TransferType.InterWarehouseTransfer); });
            InterRouteTransferClicked = new Command(async () => { await OnRouteClicked(TransferType.RouteTransfer); });
            MicromarketStockCountClicked = new Command(async () => { await OnMicromarketStockCountClicked(); });
            #endregion

            // When the sync service reports finished inventory transfers, dropping the cache makes
            // the next read of InventoryTransactionList query the data layer again.
            MessagingCenter.Subscribe<SyncService, int[]>(this, "SyncService InventoryTransferCompleted", (sender, arg) =>
            {
                inventoryTransactionList = null;
                RaisePropertyChanged(nameof(InventoryTransactionList));
            });
        }


        /// <summary>
        /// Opens the selected transfer in the transfer page. A negative id, which CanPrint also
        /// rejects, cannot be opened while SyncService is processing. In that case the user is
        /// asked to wait and the list cache is dropped so it reloads.
        /// </summary>
        async void OnEditInvTransferClicked()
        {
            if (SelectedTransaction != null)
            {
                if (XamEssentials.IsOnline) //if online, check on sync if need be
                {
                    if (SelectedTransaction.InvTransferId < 0 && SyncService.IsProcessing)
                    {
                        await _msgBoxService.ShowAsync("Please Wait", "This transaction is still syncing, please wait a moment", MessageBox.Buttons.OK);
                        inventoryTransactionList = null;
                        RaisePropertyChanged(nameof(InventoryTransactionList));
                        return;
                    }
                }
                // The id is put into Session before OnRouteClicked pushes the page, together with
                // the transfer's own type.
                Session.InvTransferId = SelectedTransaction.InvTransferId;
                await OnRouteClicked(SelectedTransaction.TransferType);
            }
            else
                await _msgBoxService.ShowAsync("Error", "Select a transaction first", MessageBox.Buttons.OK);

        }

        async Task OnMicromarketStockCountClicked()
        {
            Utility.SaveMethodName("InventoryTransactionViewModel: Function: " + Utility.GetMethodName(nameof(OnMicromarketStockCountClicked)));
            // When a loader is set and reports false, the method returns before IsBusy is set, so
            // nothing is shown.
            if (SyncedMenuItemLoaded != null && !await SyncedMenuItemLoaded(SyncedMenuItemClickedEventArgs.MicroMarketStockCount))
                return;
            IsBusy = true;
            await Task.Delay(100);

            await Device.InvokeOnMainThreadAsync(async () =>
            {
                await Nav.PushAsync(App.Locator.MicromarketInventoryPage);
                IsBusy = false;
                InEditMode = false;
            });
        }


        #region Methods - Private
        /// <summary>
        /// Maps route types to a synced menu item and navigates to the transfer page. Warehouse
        /// types and adjustments map to null and skip the loader. For example, RouteStockCount with
        /// isRecount true maps to StockRecount, and with false maps to StockCount.
        /// </summary>
        async Task OnRouteClicked(TransferType transferType, bool isRecount = false)
        {
            Utility.SaveMethodName("InventoryTransactionViewModel: Function: " + Utility.GetMethodName(nameof(OnRouteClicked)));

            if (InEditMode == false)
            {
                var menuItem = transferType == TransferType.RouteRequisition ? SyncedMenuItemClickedEventArgs.Requisition
                    : transferType == TransferType.RouteWaste ? SyncedMenuItemClickedEventArgs.Waste
                    : transferType == TransferType.RouteReturn ? SyncedMenuItemClickedEventArgs.Return
                    : transferType == TransferType.RouteStockCount ? (isRecount ? SyncedMenuItemClickedEventArgs.StockRecount : SyncedMenuItemClickedEventArgs.StockCount)
                    : transferType == TransferType.RouteTransfer ? SyncedMenuItemClickedEventArgs.InterRouteTransfer : null;
                // A false result from the loader returns before InEditMode is set, so the menu
                // stays usable.
                if (SyncedMenuItemLoaded != null && menuItem != null && !await SyncedMenuItemLoaded(menuItem))
                    return;
                InEditMode = true;
                Session.TransferType = transferType;
                IsBusy = true;
                await Task.Delay(100);

                // The page is taken from App.Locator and pushed on the main thread. IsBusy and
                // InEditMode are reset only after the push completes.
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    InvTransferPage invTransferView = App.Locator.InvTransferView;
                    invTransferView.viewModel.IsRecountInventory = isRecount;
                    await Nav.PushAsync(invTransferView);
                    IsBusy = false;
                    InEditMode = false;
                });
            }
        }

        private async void OnPrintReportClicked()
        {
            // Only transfers with a positive id can print. Any other selection gets an error
            // message instead.
            if (SelectedTransaction != null && SelectedTransaction.CanPrint)
                PrintReport();
            else
                await _msgBoxService.ShowAsync("Error", "Select a printable transaction first", MessageBox.Buttons.OK);
        }





        /// <summary>
        /// Report type 3 is kept for every transfer that is not a stock count, and for the "Stock
        /// Count" choice. Only "Stock Variance" switches the type to the variance report. Choosing
        /// Cancel returns without printing.
        /// </summary>
        public async void PrintReport()
        {
            try
            {
                int reportType = 3;
                if (SelectedTransaction.TransferType == TransferType.RouteStockCount || SelectedTransaction.TransferType == TransferType.WarehouseStockCount)
                {
                    var list = new string[] { "Stock Count", "Stock Variance" };
                    var tresult = await Application.Current.MainPage.Navigation.NavigationStack.Last().DisplayActionSheet("Choose Report Type", Strings.Cancel, null, list);

                    if (tresult == Strings.Cancel)
                        return;
                    else if (tresult == "Stock Variance")
                        reportType = (int)Model.ReportType.StockCountVarianceReport;
                    
                }

                int driverId = 0;
                string routeDescription = string.Empty;
                int warehouseId = 0;
                // Without a valid database login, the report parameters come from the session's
                // driver. Otherwise only the warehouse selected at login is used, so driverId
                // stays 0 and the route description stays empty.
                if (Session.ValidVendSysDatabase == false)
                {
                    driverId = Session.Driver.Id;
                    warehouseId = Session.Driver.WarehouseId;
                    routeDescription = Session.Driver.Description.ToString();
                } else
                    warehouseId = Session.SelectedVendSysLoginWarehouseId;

                var rParams = new ReportParams(reportType, driverId, SelectedTransaction.TransferDateTime);
                rParams.Params.Add("warehouseId", warehouseId.ToString());
                
                // Looks up the warehouse description by id. An id that is not in the list produces
                // an empty string instead of failing.
                var warehouse = (await GetWarehouses(true)).FirstOrDefault(w => w.Id == warehouseId);
                rParams.Params.Add("warehouse", warehouse != null ? warehouse.Description : "");

                rParams.Params.Add("invTransferId",SelectedTransaction.InvTransferId.ToString());
                rParams.Params.Add("transferTypeId", ((int)SelectedTransaction.TransferType).ToString());
                // The saved transfer sort order is passed through to the report, defaulting to 0
                // when no preference is stored.
                rParams.Params.Add("invTransferSort", Depends.Preferences.GetInt("InvTransferSort", 0).ToString());
                rParams.Params.Add("routeDescription", routeDescription);

                await ShowReport(rParams, webClient);
            }
            catch(Exception ex)
            {
                HandleException(ex, nameof(PrintReport));
            }
        }
        #endregion
        public IList<InventoryTransactionDisplay> InventoryTransactionList
        {
            get
            {


                try
                {
                    // A null or empty cache triggers a new query, so an account with no transfers
                    // is queried again on every read.
                    if (inventoryTransactionList == null || inventoryTransactionList.Any() == false)
                    {
                        var tList = dal.GetSyncedInvTranfers().Concat(dal.GetRouteInvTransfers()).ToList();
                        inventoryTransactionList = new List<InventoryTransactionDisplay>();
                        bool shouldAdd = false;
                        foreach (var x in tList)
                        {
                            string description = "Inventory Transfer";

                            // Requisitions, returns and inter-route transfers are listed in both
                            // views. Waste and route stock counts appear only in the route view.
                            // Warehouse stock counts, inter-warehouse transfers and adjustments
                            // appear only in the warehouse view.
                            switch ((TransferType)x.TransferTypeId)
                            {
                                case TransferType.RouteRequisition:
                                    description = "Route Requisition";
                                    shouldAdd = true;
                                    break;
                                case TransferType.RouteReturn:
                                    shouldAdd = true;
                                    description = "Route Return";
                                    break;
                                case TransferType.RouteWaste:
                                    shouldAdd = ShowRouteTransactions;
                                    description = "Route Waste";
                                    break;
                                case TransferType.RouteStockCount:
                                    shouldAdd = ShowRouteTransactions;
                                    description = "Route Stock Count";
                                    break;
                                case TransferType.WarehouseStockCount:
                                    shouldAdd = ShowWarehouseTransactions;
                                    description = "Warehouse Stock Count";
                                    break;
                                case TransferType.RouteTransfer:
                                    shouldAdd = true;
                                    description = "Inter-Route Transfer";
                                    break;
                                case TransferType.InterWarehouseTransfer:
                                    shouldAdd = ShowWarehouseTransactions;
                                    description = "Inter-Warehouse Transfer";
                                    break;
                                case TransferType.InventoryAdjustment:
                                    shouldAdd = ShowWarehouseTransactions;
                                    description = "Warehouse Adjustment";
                                    break;
                            }

                            if (shouldAdd)
                                inventoryTransactionList.Add(new InventoryTransactionDisplay()
                                {
                                    InvTransferId = x.Id,
                                    TransferDateTime = x.TransferDate,
                                    Description = description,
                                    TransferType = (TransferType)x.TransferTypeId,
                                    InvTransferStatus = (TransferStatus)x.TransferStatusId
                                });

                        }
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex, nameof(InventoryTransactionList));
                    // After an error, the binding still receives a list: the partly built one, or
                    // an empty one if none exists yet.
                    inventoryTransactionList = inventoryTransactionList ?? new List<InventoryTransactionDisplay>();
                }
                return inventoryTransactionList;
            }
        }

        private IList<InventoryTransactionDisplay> inventoryTransactionList;

        /// <summary>
        /// Clears the cache and the selection each time the page appears, so the list is re-read
        /// and Edit and Print start disabled.
        /// </summary>
        internal void OnAppearing()
        {
            try
            {
                inventoryTransactionList = null;
                RaisePropertyChanged(nameof(InventoryTransactionList));
                SelectedTransaction = null;

                // Menu permissions are refreshed only for the login type that
                // Session.IsVendsysLogin marks.
                if (Session.IsVendsysLogin == true)
                    RefreshMenuItemOpenPermissions();
            }
            catch(Exception ex)
            {
                HandleException(ex, nameof(InventoryTransactionViewModel) + " OnAppearing");
            }
        }

        /// <summary>
        /// A row of the transaction list. CanPrint requires a positive id, TransferDate formats the
        /// date as yyyy-MM-dd, and DisplayDetail combines the id, date and status enum name into
        /// one line, such as "Id: 42. Date: …. Status: Posted".
        /// </summary>
        public class InventoryTransactionDisplay
        {
            public string Description { get; set; }
            public int InvTransferId { get; set; }
            public TransferStatus InvTransferStatus { get; set; }
            public TransferType TransferType { get; set; }
            public string TransferDate { get => TransferDateTime.ToString("yyyy-MM-dd"); }
            public DateTime TransferDateTime { get; set; }
            public bool CanPrint { get => this.InvTransferId > 0; }
            public string DisplayDetail { get => $"Id: {InvTransferId}. Date: {TransferDate}. Status: {InvTransferStatus}"; }
        }
    }
}
