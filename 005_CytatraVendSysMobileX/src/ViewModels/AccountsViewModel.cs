/*
 * Presents the driver's scheduled accounts, each with its machines, and leads from there to a
 * machine's service screen, an unscheduled machine or OCS transaction, the session status popup,
 * or synchronizing. OnPageAppearing subscribes to the barcode scanner and fills or refreshes the
 * list through RefreshListItems, and OnPageDisappearing unsubscribes and closes the scanner, so
 * the two follow the page's lifecycle in pairs. Barcodes from the scanner event, the scan button
 * or typed input all go through HandleBarcodeAsync, which looks the machine up among the loaded
 * accounts and passes it to ServiceMachineAsync. The driver and accounts fields are the shared
 * state that the labels, the popup and these lookups read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The route's scheduled accounts with their machines: opens an account or a scanned machine,
    /// services an unscheduled machine, shows the session status and leads to synchronizing.
    /// </summary>
    public class AccountsViewModel : ViewModel
    {
        /// <summary>
        /// Source of the driver, the scheduled accounts, the restock counts and the barcode
        /// lookups.
        /// </summary>
        private readonly IDataAccess dal;
        /// <summary>
        /// Taken from Depends once, at construction; it may be null, so every use checks it first.
        /// </summary>
        private readonly IBarcodeScanner scanner;
        /// <summary>
        /// Read again with each reload of the accounts; until then it is null and DriverInfo is
        /// empty.
        /// </summary>
        private DriverModel driver;
        /// <summary>
        /// Null means the list was never loaded: the next appearance then forces a reload, and
        /// NoAccounts stays false so the empty message is not shown before loading.
        /// </summary>
        private List<AccountListItem> accounts;
        private bool showPopup;
        private List<KeyValuePair<string, string>> popupData;

        public AccountsViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            scanner = Depends.BarcodeScanner;
            SessionStatusClicked = new Command(OnSessionStatusClicked);
            // The awaited handlers catch their own exceptions, which keeps failures out of the
            // async command lambdas.
            ServiceUnscheduledAccountClicked = new Command(async () => await OnServiceUnscheduledAccountClicked());
            SyncClicked = new Command(async () => await Nav.PushAsync(App.Locator.SynchronizeView));
            ScanClicked = new Command(async () => await OnScanClicked());
            HidePopup = new Command(() => ShowPopup = false);
        }

        #region Labels
        public string DriverInfo => driver == null ? string.Empty : $"{driver.DriverName} - {driver.Description} - {driver.ScheduleDate:d}";
        public string Menu_SessionStatusString => "Session Status";
        public string Menu_ServiceUnscheduledAccountString => "Unscheduled Machine";
        public string SyncLabel => Strings.Sync_Synchronize;
        public string Menu_Scan => Strings.ScanBarcode;
        public string NoMachinesToService => "No machines to service";
        public string PopupTitle => "Session Status";
        #endregion

        #region Commands
        public ICommand SessionStatusClicked { get; }
        public ICommand ServiceUnscheduledAccountClicked { get; }
        public ICommand SyncClicked { get; }
        public ICommand ScanClicked { get; }
        public ICommand HidePopup { get; }
        #endregion

        public List<AccountListItem> Accounts
        {
            get => accounts;
            set
            {
                accounts = value;
                // HasAccounts, NoAccounts and DriverInfo are computed from the list and the
                // driver, which a reload replaces together, so their bindings are refreshed here
                // too.
                RaisePropertyChanged(nameof(Accounts));
                RaisePropertyChanged(nameof(HasAccounts));
                RaisePropertyChanged(nameof(NoAccounts));
                RaisePropertyChanged(nameof(DriverInfo));
            }
        }

        public bool HasAccounts => Accounts?.Any() == true;
        /// <summary>
        /// True only for a loaded but empty list; a null list gives false for both this and
        /// HasAccounts.
        /// </summary>
        public bool NoAccounts => Accounts != null && !HasAccounts;
        /// <summary>
        /// These three follow IsBusy and are refreshed by SetBusy, not by IsBusy itself.
        /// </summary>
        public bool AccountListEnabled => !IsBusy;
        public bool ScanButtonEnabled => !IsBusy;
        public bool ServiceUnscheduledAccountEnabled => !IsBusy;

        public bool ShowPopup
        {
            get => showPopup;
            set
            {
                showPopup = value;
                RaisePropertyChanged(nameof(ShowPopup));
            }
        }

        public List<KeyValuePair<string, string>> PopupData
        {
            get => popupData;
            set
            {
                popupData = value;
                RaisePropertyChanged(nameof(PopupData));
            }
        }

        public async void OnPageAppearing()
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null)
            {
                // Removing the handler before adding it keeps a single subscription when the page
                // appears twice without disappearing in between.
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.BarcodeScanned += Scanner_BarcodeScanned;
                scanner.Open();
            }
            // Only the first appearance reads from the database; later ones, e.g. on returning
            // from a service screen, just refresh the labels.
            await RefreshListItems(accounts == null);
        }

        public void OnPageDisappearing()
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName()}");
            if (scanner != null)
            {
                scanner.BarcodeScanned -= Scanner_BarcodeScanned;
                scanner.Close();
            }
        }

        /// <summary>
        /// With reload the accounts are read from the database again; otherwise the shown machines
        /// and accounts only update their labels, e.g. after a machine was serviced.
        /// </summary>
        public async Task RefreshListItems(bool reload)
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                SetBusy(true);
                // Yields once before the database reads that follow, which run synchronously on
                // this thread.
                await Task.Delay(100);
                if (reload || accounts == null)
                {
                    // The machine items of the old list are cleaned up before the new list
                    // replaces them.
                    accounts?.SelectMany(a => a.Machines).ToList().ForEach(m => m.Cleanup());
                    driver = dal.GetDriver();
                    // Each account item gets the driver and this view model, and the list is
                    // sorted by account name.
                    Accounts = dal.GetScheduledAccounts().Select(a => new AccountListItem(a, driver, this)).OrderBy(a => a.AccountName).ToList();
                }
                else
                {
                    foreach (var account in accounts)
                    {
                        account.Machines.ForEach(m => m.RefreshLabel());
                        account.RefreshLabels();
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(RefreshListItems));
            }
            finally
            {
                // Runs on failure as well, so the buttons are never left disabled.
                SetBusy(false);
            }
        }

        /// <summary>
        /// Opens the service screen for the machine.
        /// </summary>
        public async Task ServiceMachineAsync(MachineListItem machine)
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName()}");
            // The view model and page come from the locator; the machine is loaded and the page is
            // bound before it is pushed.
            var viewModel = App.Locator.ServiceMachineViewModel;
            var page = App.Locator.ServiceMachineView;
            viewModel.Page = page;
            viewModel.Load(machine);
            page.BindingContext = viewModel;
            await Nav.PushAsync(page);
        }

        private void SetBusy(bool busy)
        {
            IsBusy = busy;
            RaisePropertyChanged(nameof(AccountListEnabled));
            RaisePropertyChanged(nameof(ScanButtonEnabled));
            RaisePropertyChanged(nameof(ServiceUnscheduledAccountEnabled));
        }

        private void OnSessionStatusClicked()
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The route comes from the cached driver and the account count from the loaded
                // list (0 when not loaded); the other values are read from the database at each
                // click.
                PopupData = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("Route", driver?.Description),
                    new KeyValuePair<string, string>("Schedule date", $"{dal.GetScheduleDate():d}"),
                    new KeyValuePair<string, string>("Accounts", (accounts?.Count ?? 0).ToString()),
                    new KeyValuePair<string, string>("Machines scheduled", dal.GetScheduledRestocksCount().ToString()),
                    new KeyValuePair<string, string>("Machines serviced", dal.GetEnteredRestocksCount().ToString())
                };
                ShowPopup = true;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnSessionStatusClicked));
            }
        }

        /// <summary>
        /// Lets the driver pick a machine or an OCS transaction for any account, then opens it.
        /// </summary>
        private async Task OnServiceUnscheduledAccountClicked()
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var page = App.Locator.UnscheduledMachineView;
                // The picker's view model is its page's binding context; its Result task ends when
                // the driver confirms or leaves, so it is awaited only after the push.
                var viewModel = (UnscheduledMachineViewModel)page.BindingContext;
                await Nav.PushAsync(page);
                var result = await viewModel.Result;
                if (!result.Ok)
                    return;

                // The list is reloaded from the database before the chosen item is opened, and the
                // session points at the chosen account with no location.
                await RefreshListItems(true);
                Session.AccountId = result.AccountId;
                Session.LocationId = null;
                if (result.IsUnscheduledOCS)
                {
                    // No transfer type means the invoice history was asked for.
                    if (result.SelectedTransferType == 0)
                    {
                        await Nav.PushAsync(App.Locator.InvoiceHistoryView);
                        return;
                    }
                    // The transfer type is stored both as its enum value and as its integer id.
                    Session.TransferType = result.SelectedTransferType;
                    Session.TransferTypeId = (int)result.SelectedTransferType;
                    await Nav.PushAsync(App.Locator.SalesTransactionView);
                    return;
                }

                // Only the first machine of the result is opened.
                var restock = result.Machines.First();
                // The account is taken from the loaded list when present, otherwise built from the
                // database for this lookup.
                var account = accounts?.FirstOrDefault(a => a.Id == result.AccountId)
                    ?? new AccountListItem(dal.GetAccountById(result.AccountId.Value), driver, this);
                var machine = account.Machines.First(m => m.Restock.RestockId == restock.RestockId);
                await ServiceMachineAsync(machine);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnServiceUnscheduledAccountClicked));
            }
        }

        private async Task OnScanClicked()
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName()}");
            // A connected hardware scanner returns the code directly from Scan; a null or empty
            // code means nothing was read and nothing happens.
            if (scanner != null && scanner.IsConnected)
            {
                string barcode = scanner.Scan();
                if (!string.IsNullOrEmpty(barcode))
                    await HandleBarcodeAsync(barcode);
                return;
            }
            // Without a connected scanner the code is typed in; cancelling the dialog does
            // nothing.
            Depends.CustomDialog.ShowTextInputDialog(Strings.ScanBarcode, "Enter the machine's barcode", async barcode => await HandleBarcodeAsync(barcode), () => { });
        }

        private async void Scanner_BarcodeScanned(object sender, BarcodeScanEventArgs e)
        {
            // A scan another subscriber already handled is skipped, and marking it handled makes
            // later subscribers skip it too.
            if (e.EventHandled)
                return;
            e.EventHandled = true;
            await HandleBarcodeAsync(e.Barcode);
        }

        /// <summary>
        /// Finds the route machine with the barcode (asset number or third-party asset number) and
        /// opens its service screen.
        /// </summary>
        private async Task HandleBarcodeAsync(string barcode)
        {
            Utility.SaveMethodName($"AccountsViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The code is tried as an asset number first and as a third-party asset number
                // only when that finds nothing.
                var restock = dal.GetRestocksByBarcode(barcode).FirstOrDefault() ?? dal.GetRestockByThirdPartyAssetNumber(barcode).FirstOrDefault();
                // Only machines in the loaded accounts count, so a restock found in the database
                // but missing from the list still gives the error message.
                var machine = restock == null ? null : accounts?.SelectMany(a => a.Machines).FirstOrDefault(m => m.Restock.RestockId == restock.RestockId);
                if (machine == null)
                {
                    await ShowOkMessageAsync(Strings.Error, $"No machine on the route has the barcode {barcode}.");
                    return;
                }
                await ServiceMachineAsync(machine);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(HandleBarcodeAsync));
            }
        }
    }
}
