/*
 * Wraps one route account for the account list and its detail page. The constructor loads the
 * account's machines once, copying each one's service action, and builds the commands. Counts,
 * colour and the button list are computed from Machines and Account on every read, and
 * RefreshLabels tells bindings to read them again. Instructions, Contacts and the service call
 * count query the data access on every read. Options hand the account id and transfer type to the
 * next screen through Session before navigating, and completing the OCS service writes to the data
 * access and then refreshes the labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.ViewModels;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// An account of the route in the account list, and the binding context of its detail page:
    /// its machines, delivery instructions, contacts and OCS options.
    /// </summary>
    public class AccountListItem : ViewModel
    {
        private bool ocsServiceNoteVisible;

        public AccountListItem(AccountModel account, DriverModel driver, AccountsViewModel parent)
        {
            Utility.SaveMethodName($"AccountListItem: Function: {Utility.GetMethodName(".ctor")}");
            Account = account;
            Driver = driver;
            Parent = parent;
            // Loaded only here, so a machine added or removed later is not seen until a new item
            // is built.
            Machines = Dal.GetMachinesOnAccount(account.Id, false).Select(r => new MachineListItem(r, this) { ServiceAction = r.Action }).ToList();
            // The detail page uses this same item as its binding context, so a change here shows
            // on both the list row and the page.
            ShowAccountDetailView = new Command(async () => await Nav.PushAsync(new AccountDetailPage { BindingContext = this }));
            // The address or number is put after the scheme exactly as given, with no escaping or
            // check.
            EmailClicked = new Command<string>(address => Device.OpenUri(new Uri("mailto:" + address)));
            PhoneClicked = new Command<string>(number => Device.OpenUri(new Uri("tel:" + number)));
            OCSServiceNoteCancelClicked = new Command(() => OCSServiceNoteVisible = false);
            OCSServiceNoteCompletedClicked = new Command(OnOCSServiceCompleted);
        }

        public AccountsViewModel Parent { get; }
        public AccountDetailPage Page { get; set; }
        public AccountModel Account { get; }
        public DriverModel Driver { get; }
        public List<MachineListItem> Machines { get; }

        public int Id => Account.Id;
        public string AccountName => Account.AccountName;
        public string Address => Account.FullAddress;
        /// <summary>
        /// Serviced machines over all machines, e.g. 2 of 5 serviced gives "2/5".
        /// </summary>
        public string RestockString => $"{Machines.Count(m => m.IsServiced)}/{Machines.Count}";
        /// <summary>
        /// Each of the three OCS kinds adds 1 to the total when scheduled and 1 to the done count
        /// when completed, e.g. delivery and service scheduled with only delivery done gives "1/2".
        /// </summary>
        public string OCSCountString => $"{(Account.CompletedScheduledOCSDelivery ? 1 : 0) + (Account.CompletedScheduledOCSPresell ? 1 : 0) + (Account.CompletedScheduledOCSService ? 1 : 0)}/{(Account.HasScheduledOCSDelivery ? 1 : 0) + (Account.HasScheduledOCSPresell ? 1 : 0) + (Account.HasScheduledOCSService ? 1 : 0)}";
        /// <summary>
        /// Queried on every read, so it is current whenever a binding reads it.
        /// </summary>
        public string ServiceCallCountString => Dal.GetServiceCallsByAccountId(Id).Count.ToString();

        /// <summary>
        /// Green once every machine of the account is serviced.
        /// </summary>
        public Color BackgroundColor => Machines.Any() && Machines.All(m => m.IsServiced) ? (Color)Application.Current.Resources["PaleGreenBkg"] : Color.White;

        /// <summary>
        /// A sorted copy on every read: ButtonList follows DisplaySort while Machines keeps its
        /// load order.
        /// </summary>
        public List<MachineListItem> MachinesViewList => Machines.OrderBy(m => m.DisplaySort).ToList();

        /// <summary>
        /// The machines, then the options the account offers.
        /// </summary>
        public List<IAccountListElement> ButtonList => MachinesViewList.Cast<IAccountListElement>().Concat(Options()).ToList();

        /// <summary>
        /// Both lists are fetched again on each read rather than kept.
        /// </summary>
        public List<AccountDeliveryInstructionView> Instructions => Dal.GetAccountDeliveryInstructions(Id);
        public List<AccountContactModel> Contacts => Dal.GetAccountContacts(Id);

        public ICommand ShowAccountDetailView { get; }
        public ICommand EmailClicked { get; }
        public ICommand PhoneClicked { get; }

        public bool OCSServiceNoteVisible
        {
            get => ocsServiceNoteVisible;
            set
            {
                // The change is raised on every set, even when the value is the same.
                ocsServiceNoteVisible = value;
                RaisePropertyChanged(nameof(OCSServiceNoteVisible));
            }
        }

        public string OCSServiceNote => Account.OcsServiceNotes;
        public string OCSServiceNoteHeader => "OCS Service";
        public string OCSServiceNoteCancelText => Strings.Cancel;
        public string OCSServiceNoteCompleteText => "Complete";
        public ICommand OCSServiceNoteCancelClicked { get; }
        public ICommand OCSServiceNoteCompletedClicked { get; }

        /// <summary>
        /// Tells the account row to read its counts and colour again.
        /// </summary>
        public void RefreshLabels()
        {
            RaisePropertyChanged(nameof(RestockString));
            RaisePropertyChanged(nameof(OCSCountString));
            RaisePropertyChanged(nameof(BackgroundColor));
            RaisePropertyChanged(nameof(ButtonList));
        }

        private IEnumerable<IAccountListElement> Options()
        {
            // Instructions is always offered; the other options depend on the account.
            yield return new Option(Strings.Instructions, async () =>
            {
                Session.AccountId = Id;
                await Nav.PushModalAsync(App.Locator.InstructionView);
            });
            // Shown only while scheduled and not yet completed; completing it removes the button
            // at the next ButtonList read.
            if (Account.HasScheduledOCSService && !Account.CompletedScheduledOCSService)
                yield return new Option("OCS Service", () => OCSServiceNoteVisible = true);
            // An account without a customer stops here, so it gets no sales, history or par
            // options.
            if (!Account.HasCustomer)
                yield break;
            yield return new Option("Sales Invoice", () => OpenSalesTransaction(TransferType.SalesInvoice));
            yield return new Option("Sales Order", () => OpenSalesTransaction(TransferType.SalesOrder));
            yield return new Option("Sales Credit", () => OpenSalesTransaction(TransferType.SalesCredit));
            yield return new Option("Invoice History", async () =>
            {
                Session.AccountId = Id;
                await Nav.PushAsync(App.Locator.InvoiceHistoryView);
            });
            yield return new Option("Edit Pars / Standing Orders", async () =>
                await Nav.PushAsync(new EditParAndStandingOrderPage { BindingContext = new EditParsAndStandingOrdersViewModel(this) }));
        }

        private async void OpenSalesTransaction(TransferType transferType)
        {
            Utility.SaveMethodName($"AccountListItem: Function: {Utility.GetMethodName()}");
            try
            {
                // Session carries the choice to the sales screen: this account, no location, and
                // the transfer type both as enum and as its int value.
                Session.AccountId = Id;
                Session.LocationId = null;
                Session.TransferType = transferType;
                Session.TransferTypeId = (int)transferType;
                await Nav.PushAsync(App.Locator.SalesTransactionView);
            }
            catch (Exception ex)
            {
                // Caught here because an exception escaping an async void method is not seen by
                // whoever invoked the command.
                HandleException(ex, nameof(OpenSalesTransaction));
            }
        }

        private void OnOCSServiceCompleted()
        {
            Utility.SaveMethodName($"AccountListItem: Function: {Utility.GetMethodName()}");
            try
            {
                // The database is written first; if it throws, the account flag, the note panel
                // and the labels stay as they were.
                Dal.SetOCSScheduleComplete(null, Id, ScheduledOCSType.Service);
                Account.CompletedScheduledOCSService = true;
                OCSServiceNoteVisible = false;
                // Makes the OCS count and the button list read again, which drops the OCS Service
                // button.
                RefreshLabels();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnOCSServiceCompleted));
            }
        }

        /// <summary>
        /// An account option shown as a button after the machines.
        /// </summary>
        public class Option : IAccountListElement
        {
            /// <summary>
            /// Options are not sorted by DisplaySort: ButtonList adds them after the machines in
            /// the order Options yields them.
            /// </summary>
            public Option(string name, Action action)
            {
                DisplayName = name;
                DisplayCommand = new Command(action);
            }

            public string DisplayName { get; }
            public Style DisplayStyle => Application.Current.Resources["BlueButton"] as Style;
            public ICommand DisplayCommand { get; }
            public string DisplaySort => DisplayName;
        }
    }
}
