/*
 * Drives the page for work outside the schedule: the driver picks an account, then either a
 * machine with Service or Collect, or an invoice, order, credit or history option for that
 * account. Choosing an account loads its machines and clears the chosen machine. The option
 * properties share one string field, so setting one clears the rest, and each change re-evaluates
 * whether OK can run. OK writes to the database through the injected data access and closes
 * through CloseAsync, which pops the page and completes the result task that the opener awaits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Picks an account and either one of its machines to service or collect, or an OCS
    /// transaction to start; Result completes when the page closes.
    /// </summary>
    public class UnscheduledMachineViewModel : ViewModel
    {
        /// <summary>
        /// Every option's property name, so SetOption can raise a change notice for all of them
        /// whenever one changes.
        /// </summary>
        private static readonly string[] OptionNames = { nameof(IsService), nameof(IsCollect), nameof(IsNewInvoice), nameof(IsNewOrder), nameof(IsNewCredit), nameof(IsHistory) };
        private readonly IDataAccess dal;
        private readonly DriverModel driver;
        /// <summary>
        /// Completed by CloseAsync, either with the driver's choice or with an empty result on
        /// Cancel.
        /// </summary>
        private readonly TaskCompletionSource<ServiceUnscheduledMachinesResult> result = new TaskCompletionSource<ServiceUnscheduledMachinesResult>();
        private bool showAllAccounts;
        private string accountFilter = string.Empty;
        private List<AccountModel> accounts;
        private AccountModel selectedAccount;
        private List<RestockModel> machines;
        private RestockModel selectedMachine;
        /// <summary>
        /// Holds the name of the chosen option property, or null when none is chosen.
        /// </summary>
        private string option;

        public UnscheduledMachineViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"UnscheduledMachineViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            try
            {
                // If loading fails the error is shown and both fields stay null: FilteredAccounts
                // then returns null, and ShowAllAccountsEnabled is false.
                driver = dal.GetDriver();
                accounts = dal.GetAccounts(driver.Id);
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(UnscheduledMachineViewModel));
            }
            CancelButtonClicked = new Command(async () => await CloseAsync(new ServiceUnscheduledMachinesResult()));
            // The button's command decides whether it is enabled, so OK waits for a complete choice.
            OkButtonClicked = new Command(async () => await OnOkButtonClicked(), () => OkButtonEnabled);
        }

        /// <summary>
        /// The driver's choice; Ok is false when the page was cancelled.
        /// </summary>
        public Task<ServiceUnscheduledMachinesResult> Result => result.Task;

        #region Labels
        public string ShowAllAccountsLabel => Strings.UnscheduledMachine_ShowAllAccounts;
        public string SearchAccountsLabel => "Search accounts";
        public string ServiceLabel => "Service";
        public string CollectLabel => "Collect";
        public string IsForcedCountLabel => "Count machine";
        public string NewInvoiceLabel => "New Invoice";
        public string NewOrderLabel => "New Order";
        public string NewCreditLabel => "New Credit";
        public string HistoryLabel => "Invoice History";
        public string CancelLabel => Strings.Cancel;
        public string OkLabel => Strings.OK;
        #endregion

        public ICommand CancelButtonClicked { get; }
        public ICommand OkButtonClicked { get; }

        /// <summary>
        /// Comparing to true turns a null driver into false.
        /// </summary>
        public bool ShowAllAccountsEnabled => driver?.CanServiceAnyVendingAccount == true;

        /// <summary>
        /// Switches between the route's accounts and all accounts.
        /// </summary>
        public bool ShowAllAccounts
        {
            get => showAllAccounts;
            set
            {
                showAllAccounts = value;
                try
                {
                    // Every switch reloads from the database: all accounts, or only the route's
                    // accounts by the driver's id.
                    accounts = value ? dal.GetAccounts() : dal.GetAccounts(driver.Id);
                }
                catch (Exception ex)
                {
                    HandleException(ex, nameof(ShowAllAccounts));
                }
                RaisePropertyChanged(nameof(ShowAllAccounts));
                // FilteredAccounts is computed, so raising it makes the list re-read the reloaded
                // accounts.
                RaisePropertyChanged(nameof(FilteredAccounts));
            }
        }

        public string AccountFilter
        {
            get => accountFilter;
            set
            {
                // Null becomes empty, which IndexOf finds in every name, so clearing the search
                // shows all accounts.
                accountFilter = value ?? string.Empty;
                RaisePropertyChanged(nameof(FilteredAccounts));
            }
        }

        /// <summary>
        /// A case-insensitive substring match sorted by name. For example, the filter "main" keeps
        /// both "Main Street" and "Domain Office".
        /// </summary>
        public List<AccountModel> FilteredAccounts => accounts?.Where(a => a.AccountName.IndexOf(accountFilter, StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(a => a.AccountName).ToList();

        public AccountModel SelectedAccount
        {
            get => selectedAccount;
            set
            {
                selectedAccount = value;
                try
                {
                    // Clearing the account also clears the machine list.
                    Machines = value == null ? null : dal.GetMachinesOnAccount(value.Id, true);
                }
                catch (Exception ex)
                {
                    HandleException(ex, nameof(SelectedAccount));
                }
                // A machine from the previous account must not stay selected, and this setter also
                // re-evaluates OK.
                SelectedMachine = null;
                RaisePropertyChanged(nameof(SelectedAccount));
                RaisePropertyChanged(nameof(MachineEnabled));
            }
        }

        public List<RestockModel> Machines
        {
            get => machines;
            set
            {
                machines = value;
                RaisePropertyChanged(nameof(Machines));
            }
        }

        public RestockModel SelectedMachine
        {
            get => selectedMachine;
            set
            {
                selectedMachine = value;
                RaisePropertyChanged(nameof(SelectedMachine));
                // Raising OkButtonEnabled only updates bindings to that property; the command's
                // ChangeCanExecute below is what enables or disables the bound button.
                RaisePropertyChanged(nameof(OkButtonEnabled));
                ((Command)OkButtonClicked).ChangeCanExecute();
            }
        }

        public bool MachineEnabled => SelectedAccount != null;

        #region Options: one of them is chosen at a time
        public bool IsService { get => option == nameof(IsService); set => SetOption(nameof(IsService), value); }
        public bool IsCollect { get => option == nameof(IsCollect); set => SetOption(nameof(IsCollect), value); }
        public bool IsNewInvoice { get => option == nameof(IsNewInvoice); set => SetOption(nameof(IsNewInvoice), value); }
        public bool IsNewOrder { get => option == nameof(IsNewOrder); set => SetOption(nameof(IsNewOrder), value); }
        public bool IsNewCredit { get => option == nameof(IsNewCredit); set => SetOption(nameof(IsNewCredit), value); }
        public bool IsHistory { get => option == nameof(IsHistory); set => SetOption(nameof(IsHistory), value); }
        #endregion

        /// <summary>
        /// Used only with Service; it is not part of the single-choice options and raises no change
        /// notice.
        /// </summary>
        public bool IsForcedCount { get; set; }
        public bool IsForcedCountVisible => IsService;
        private bool IsMachineOption => IsService || IsCollect;

        /// <summary>
        /// Machine options also need a machine. For example, an account with IsNewOrder is enough,
        /// but with IsCollect the button stays off until a machine is picked.
        /// </summary>
        public bool OkButtonEnabled => SelectedAccount != null && option != null && (!IsMachineOption || SelectedMachine != null);

        private void SetOption(string name, bool value)
        {
            // Setting false clears the field only when that option is the current one, so a radio
            // button losing its check after another option took over does not undo the new choice.
            if (value)
                option = name;
            else if (option == name)
                option = null;
            foreach (var optionName in OptionNames)
                RaisePropertyChanged(optionName);
            RaisePropertyChanged(nameof(IsForcedCountVisible));
            RaisePropertyChanged(nameof(OkButtonEnabled));
            ((Command)OkButtonClicked).ChangeCanExecute();
        }

        /// <summary>
        /// Creates the restock for a machine option, or schedules the account for the OCS
        /// transaction, and hands the choice back.
        /// </summary>
        private async Task OnOkButtonClicked()
        {
            Utility.SaveMethodName($"UnscheduledMachineViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // Every option that is not Service or Collect, history included, is flagged as
                // unscheduled OCS.
                var choice = new ServiceUnscheduledMachinesResult { Ok = true, AccountId = SelectedAccount.Id, IsUnscheduledOCS = !IsMachineOption };
                if (IsMachineOption)
                {
                    choice.RestockType = IsService ? RestockType.Service : RestockType.Collect;
                    // The forced-count flag is passed only for Service, so IsForcedCount left set
                    // while Collect is chosen has no effect.
                    int restockId = dal.CreateRestock(SelectedMachine.AssetId, choice.RestockType, IsService && IsForcedCount);
                    // The new restock is read back by its id, not by asset.
                    choice.Machines = dal.GetRestocksByAssetIdOrRestockId(null, restockId);
                }
                else if (!IsHistory)
                {
                    // Once the machine and history cases are out, one of invoice, order or credit
                    // remains, and credit is the fallback of the chained condition.
                    choice.SelectedTransferType = IsNewInvoice ? TransferType.SalesInvoice : IsNewOrder ? TransferType.SalesOrder : TransferType.SalesCredit;
                    dal.UpdateToBeScheduledAccount(SelectedAccount.Id, choice.SelectedTransferType);
                }
                // History writes nothing and closes with just the account.
                await CloseAsync(choice);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnOkButtonClicked));
            }
        }

        private async Task CloseAsync(ServiceUnscheduledMachinesResult choice)
        {
            // If PopAsync throws, the result is not set.
            await Nav.PopAsync();
            result.TrySetResult(choice);
        }
    }
}
