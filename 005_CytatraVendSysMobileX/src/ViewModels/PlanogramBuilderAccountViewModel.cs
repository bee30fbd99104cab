/*
 * Loads the accounts for the planogram builder once, sorted by name, and narrows them with a
 * case-insensitive filter over name and address. Setting SelectedAccount from the list queues
 * OnAccountSelected on the main thread. That method reads the account's machines and asks the user
 * to pick one when there are several. It then stores the chosen machine's asset id, asset number
 * and the account name in Session and pushes the builder page. The selection is reset to null
 * afterwards so the same account can be tapped again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// First step of the planogram builder: the user picks an account and then one of its
    /// machines, which the builder page opens with through the Session.
    /// </summary>
    public class PlanogramBuilderAccountViewModel : ViewModel
    {
        private readonly IDataAccess dal;
        /// <summary>
        /// Filled once in the constructor and not changed after; FilteredAccounts returns this same
        /// list when the filter is blank.
        /// </summary>
        private readonly List<AccountModel> accounts = new List<AccountModel>();
        private string _accountFilter;
        private AccountModel _selectedAccount;

        public string AccountFilterLabel => Strings.AccountLabel;
        public string SearchAccountsLabel => Strings.SearchLabel;
        public string BackLabel => Strings.Back;

        public ICommand BtnBackClicked { get; }

        public string AccountFilter
        {
            get => _accountFilter;
            set
            {
                _accountFilter = value;
                RaisePropertyChanged(nameof(AccountFilter));
                // FilteredAccounts is computed on every read, so the list only refreshes because
                // of this notification.
                RaisePropertyChanged(nameof(FilteredAccounts));
            }
        }

        /// <summary>
        /// The accounts whose name or address contains the filter, ignoring case.
        /// </summary>
        public List<AccountModel> FilteredAccounts => string.IsNullOrWhiteSpace(AccountFilter) ? accounts
            : accounts.Where(a => $"{a.AccountName} {a.FullAddress}".IndexOf(AccountFilter.Trim(), StringComparison.OrdinalIgnoreCase) >= 0).ToList();

        public AccountModel SelectedAccount
        {
            get => _selectedAccount;
            set
            {
                _selectedAccount = value;
                RaisePropertyChanged(nameof(SelectedAccount));
                if (value != null)
                {
                    // Queued on the main thread rather than awaited, so the setter returns at
                    // once; the handler's final reset to null comes back through this setter but
                    // skips this branch.
                    Device.BeginInvokeOnMainThread(async () => await OnAccountSelected(value));
                }
            }
        }

        public PlanogramBuilderAccountViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"PlanogramBuilderAccountViewModel: Function: {Utility.GetMethodName()}");
            this.dal = dal;
            BtnBackClicked = new Command(async () => await Nav.PopAsync(true));
            try
            {
                // If loading throws, the exception is handled here and the list stays empty, so
                // the page still opens.
                accounts.AddRange(dal.GetAccountsForPlanogramBuilder().OrderBy(a => a.AccountName));
            }
            catch (Exception ex)
            {
                HandleException(ex, "PlanogramBuilderAccountViewModel");
            }
        }

        private async Task OnAccountSelected(AccountModel account)
        {
            Utility.SaveMethodName($"PlanogramBuilderAccountViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // Rows are grouped by AssetId and the first of each is kept, so a machine returned
                // more than once is offered once; rows for assets 7, 7 and 9 leave two machines.
                var machines = dal.GetMachinesOnAccount(account.Id, true).GroupBy(m => m.AssetId).Select(g => g.First()).ToList();
                // A single machine is taken without asking; with none or several, machine starts
                // as null.
                RestockModel machine = machines.Count == 1 ? machines[0] : null;
                if (machines.Count == 0)
                {
                    await ShowOkMessageAsync(Strings.Error, $"{account.AccountName} has no machines.");
                }
                else if (machine == null)
                {
                    var choices = machines.Select(m => $"{m.AssetNumber} {m.Description}").ToArray();
                    var choice = await _msgBoxService.ShowActionSheetAsync(Strings.MachineLabel, Strings.Cancel, null, choices);
                    // The picked label is mapped back by its position in choices. Cancel gives a
                    // label not in the array, so IndexOf returns -1, ElementAtOrDefault gives null
                    // and nothing opens. Two machines with the same label resolve to the first.
                    machine = machines.ElementAtOrDefault(Array.IndexOf(choices, choice));
                }

                if (machine != null)
                {
                    // These are written before the push so they are in place when the builder page
                    // opens.
                    Session.PlanogramBuilderAssetId = machine.AssetId;
                    Session.PlanogramBuilderAssetNumber = machine.AssetNumber;
                    Session.PlanogramBuilderAccountDescription = account.AccountName;
                    await Nav.PushAsync(App.Locator.PlanogramBuilderPage, true);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnAccountSelected));
            }
            finally
            {
                // Runs after success, cancel and exceptions alike, so the list shows no selection
                // and the same account can be chosen again.
                SelectedAccount = null;
            }
        }
    }
}
