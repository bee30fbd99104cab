/*
 * Lets a driver pick an account and one of its locations for a food order, then hands the choice
 * back to the parent food order view model. The account list starts as the food accounts whose
 * RouteId matches the driver's Id, and switches to every food account when ShowAllAccounts is
 * turned on and the driver may service any vending account. FilteredAccounts is recomputed from
 * Accounts and the search text on each read. Picking an account clears the location and reloads
 * locations, and OK stays disabled until both an account and a location are chosen.
 */
namespace Cytatra.VendSysMobileX.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using Microsoft.Extensions.DependencyInjection;
    using MobileXApiModel.Model;
    using Cytatra.VendSysMobileX.Helpers;
    using global::VendSysMobile.DomainModel;
    using Xamarin.Forms;

    /// <summary>
    /// Food Choose Account View Model
    /// </summary>
    public class FoodOrderChooseAccountViewModel : ViewModel
    {
        private readonly DriverModel driver;
        private bool _showAllAccounts;
        private bool _showAllAccountsEnabled;
        private string _accountFilter = string.Empty;
        private IList<AccountModel> _accounts;
        private AccountModel _selectedAccount;
        private LocationModel _selectedLocation;
        private IList<AccountModel> routeAccounts;
        private IList<LocationModel> locations;

        /// <summary>
        /// The driver is read once here and reused later by RouteAccounts and LoadAccounts, so it
        /// must be loaded before any account list is requested. Any failure is passed to
        /// HandleException rather than thrown.
        /// </summary>
        public FoodOrderChooseAccountViewModel(FoodOrderViewModel parent)
        {
            Utility.SaveMethodName(string.Format("UnscheduledMachineViewModel: Function: " + Utility.GetMethodName()));

            try
            {
                this.driver = this.Dal.GetDriver();
                this.ShowAllAccountsEnabled = this.driver.CanServiceAnyVendingAccount;
                this.Parent = parent;
            }
            catch (Exception ex)
            {
                this.HandleException(ex, "FoodOrderChooseAccountViewModel");
            }
        }

        /// <summary>
        /// Gets localized Text for OK Button.
        /// </summary>
        public string OKLabel => Strings.OK;

        /// <summary>
        /// Gets localized Text for Cancel Button.
        /// </summary>
        public string CancelLabel => Strings.Cancel;

        /// <summary>
        /// Gets localized Text for Show All Accounts Button.
        /// </summary>
        public string ShowAllAccountsLabel => Strings.UnscheduledMachine_ShowAllAccounts;

        /// <summary>
        /// Gets the placeholder of the account search.
        /// </summary>
        public string SearchAccountsLabel => "Search accounts";

        /// <summary>
        /// Gets or sets a value indicating whether to Show All Accounts
        /// </summary>
        public bool ShowAllAccounts
        {
            get
            {
                return this._showAllAccounts;
            }

            set
            {
                // Acts only on a real change, so binding the same value again does not repeat the
                // data access call.
                if (this._showAllAccounts != value)
                {
                    this._showAllAccounts = value;
                    this.RaisePropertyChanged("ShowAllAccounts");
                    this.LoadAccounts();
                }
            }
        }

        private FoodOrderViewModel Parent { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Show All Accounts Enabled
        /// </summary>
        public bool ShowAllAccountsEnabled
        {
            get
            {
                return this._showAllAccountsEnabled;
            }

            set
            {
                this._showAllAccountsEnabled = value;
                this.RaisePropertyChanged("ShowAllAccountsEnabled");
            }
        }

        public string AccountFilter
        {
            get => this._accountFilter;

            // Only FilteredAccounts is announced, because Accounts itself does not change when the
            // search text changes.
            set
            {
                this._accountFilter = value;

                this.RaisePropertyChanged("FilteredAccounts");
            }
        }

        /// <summary>
        /// Gets or sets the Accounts list.
        /// </summary>
        public IList<AccountModel> Accounts
        {
            get
            {
                // Fills lazily from the route accounts on first read. If RouteAccounts returns
                // null after an error, the field stays null and the next read tries again.
                if (this._accounts == null)
                {
                    this._accounts = this.RouteAccounts;
                }

                return this._accounts;
            }

            set
            {
                this._accounts = value;
                this.RaisePropertyChanged("Accounts");
                this.RaisePropertyChanged("FilteredAccounts");
            }
        }

        /// <summary>
        /// Gets the Filtered Accounts list.
        /// </summary>
        public IList<AccountModel> FilteredAccounts
        {
            get
            {
                if (this.Accounts == null)
                {
                    return null;
                }

                // Matching is case-insensitive and by substring: the filter "Deli" becomes "deli"
                // and matches an account named "North Deli". Both branches sort by AccountName and
                // return a new list on each read.
                var searchText = this.AccountFilter.ToLower();
                if (!string.IsNullOrEmpty(searchText))
                {
                    //// Filter and Order
                    return this.Accounts.Where(a => a.AccountName.ToLower().Contains(searchText)).OrderBy(a => a.AccountName).ToList();
                }
                else
                {
                    //// Just Order
                    return this.Accounts.OrderBy(a => a.AccountName).ToList();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Selected Account.
        /// </summary>
        public AccountModel SelectedAccount
        {
            get
            {
                return this._selectedAccount;
            }

            set
            {
                this._selectedAccount = value;
                this.RaisePropertyChanged("SelectedAccount");
                // OkButtonClicked builds a new Command on each read, so announcing it makes the
                // binding fetch a fresh command whose CanExecute re-reads OkButtonEnabled.
                this.RaisePropertyChanged("OkButtonClicked");

                // Clearing the account with null leaves the old Locations in place, but OK is
                // still disabled because the account is null.
                if (value != null)
                {
                    this.LoadLocations();
                }
            }
        }

        private void LoadLocations()
        {
            try
            {
                // The location is cleared before the new list loads, so a location from the
                // previously chosen account cannot stay selected with the new account. Clearing it
                // also disables OK.
                this.SelectedLocation = null;
                this.Locations = this.Dal.GetLocations(this.SelectedAccount.Id);
            }
            catch (Exception ex)
            {
                this.HandleException(ex, "LoadLocations");
            }
        }

        /// <summary>
        /// Gets or sets the Selected Location.
        /// </summary>
        public LocationModel SelectedLocation
        {
            get
            {
                return this._selectedLocation;
            }

            set
            {
                this._selectedLocation = value;
                this.RaisePropertyChanged("SelectedLocation");
                this.RaisePropertyChanged("OkButtonClicked");
            }
        }

        /// <summary>
        /// Holds the Click event for the OK button.
        /// </summary>
        public ICommand OkButtonClicked => new Command(async () =>
        {
            // The page is popped before the parent is told. The parent gets this view model itself
            // and reads the selection from it.
            await this.Nav.PopAsync();
            this.Parent.OnAccountSelected(this);
        }, () => { return this.OkButtonEnabled; });

        /// <summary>
        /// Holds the Click event for the Cancel button.
        /// </summary>
        public ICommand CancelButtonClicked => new Command(async () =>
        {
            // Cancel only pops the page, and the parent is not told.
            await this.Nav.PopAsync();
        });

        public bool OkButtonEnabled
        {
            get
            {
                if (this.SelectedAccount != null && this.SelectedLocation != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private IList<AccountModel> RouteAccounts
        {
            get
            {
                try
                {
                    // The cache is reused only when it holds at least one account. An empty or
                    // null result leads to a new query on the next read.
                    if (this.routeAccounts == null || !this.routeAccounts.Any())
                    {
                        // Loads every food account and keeps those whose RouteId equals the
                        // driver's Id.
                        this.routeAccounts = this.Dal.GetFoodAccounts().Where(t => t.RouteId == this.driver.Id).ToList();
                    }
                }
                catch (Exception ex)
                {
                    this.HandleException(ex, "RouteAccounts");
                }

                return this.routeAccounts;
            }
        }

        public IList<LocationModel> Locations
        {
            get
            {
                return this.locations;
            }

            set
            {
                this.locations = value;
                this.RaisePropertyChanged("Locations");
            }
        }

        private void LoadAccounts()
        {
            Utility.SaveMethodName(string.Format("UnscheduledMachineViewModel: Function: " + Utility.GetMethodName()));

            try
            {
                // A driver without the CanServiceAnyVendingAccount permission gets the route
                // accounts even if ShowAllAccounts is true. Turning the switch off again reuses
                // the cached route list when it is non-empty.
                if (this.ShowAllAccounts && this.driver.CanServiceAnyVendingAccount)
                {
                    this.Accounts = this.Dal.GetFoodAccounts();
                }
                else
                {
                    this.Accounts = this.RouteAccounts;
                }
            }
            catch (Exception ex)
            {
                this.HandleException(ex, "LoadAccounts");
            }
        }
    }
}
