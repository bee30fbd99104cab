/*
 * Manages a screen that lists the session account's delivery instructions and holds a form for
 * adding a new instruction or editing an existing one. When the page publishes
 * "Instruction_OnAppearing", the code reads the account from Session, loads its name and
 * instructions, and resets the form. Editing copies a chosen row into the form fields and keeps
 * its id. Saving sends that id (null for a new instruction), the account, the delivery type id,
 * the notes and an optional expiry to the data layer, then reloads the page. The setters of Notes,
 * SelectedDeliveryTypeIndex and ExpiryDateEnabled each re-check whether Save may be enabled.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Forms;


namespace Cytatra.VendSysMobileX.ViewModels
{
    public class InstructionViewModel : ViewModel
    {
        /// <summary>
        /// Data access used to read the account and its instructions and to write the saved
        /// instruction.
        /// </summary>
        private readonly IDataAccess dal;
        /// <summary>
        /// Set from Session in OnPageAppearing. RefreshPage reads it directly, and OnSaveClicked
        /// reads it from the view model passed as the command parameter.
        /// </summary>
        private int accountId;
        private List<AccountDeliveryInstructionView> accountInstructions;
        /// <summary>
        /// Id of the instruction being edited, or null when the form adds a new one. OnEditClicked
        /// sets it, RefreshNewInstruction clears it, and OnSaveClicked passes it unchanged to the
        /// insert-or-update call.
        /// </summary>
        private int? id;
        private string _accountName;
        public string AccountName
        {
            get
            {
                return _accountName;
            }
            set
            {
                _accountName = value;
                RaisePropertyChanged("AccountName");
            }
        }

        public string TypeHeader => Strings.Type;
        public string ExpiryHeader => Strings.Expiry;
        public string InstructionsHeader => Strings.Instructions;

        private string newInstructionLabel;
        public string NewInstructionLabel
        {
            get
            {
                return newInstructionLabel;
            }
            set
            {
                newInstructionLabel = value;
                RaisePropertyChanged("NewInstructionLabel");
            }
        }

        public string DeliveryTypeLabel => Strings.DeliveryType;
        public string SelectTypeLabel => Strings.SelectType;
        public string ExpiresLabel => Strings.Expires;
        public string SaveLabel => Strings.Save;
        public string CancelLabel => Strings.Cancel;
        public string BackLabel => Strings.Back;


        public List<AccountDeliveryInstructionView> AccountInstructions
        {
            get
            {
                return accountInstructions;
            }
            set
            {
                accountInstructions = value;
                RaisePropertyChanged("AccountInstructions");
            }
        }


        private List<DeliveryTypeItem> _deliveryType;
        public List<DeliveryTypeItem> DeliveryType
        {
            get
            {
                return _deliveryType;
            }
            set
            {
                _deliveryType = value;
                RaisePropertyChanged("DeliveryType");
            }
        }

        private int _selectedDeliveryTypeIndex;
        public int SelectedDeliveryTypeIndex
        {
            get
            {
                return _selectedDeliveryTypeIndex;
            }
            // The value -1, which LoadDeliveryType assigns, means no type is chosen, and
            // EnableSaveButton then keeps Save disabled.
            set
            {
                _selectedDeliveryTypeIndex = value;
                RaisePropertyChanged("SelectedDeliveryTypeIndex");
                EnableSaveButton();
            }
        }

        private bool _expiryDateEnabled;
        public bool ExpiryDateEnabled
        {
            get
            {
                return _expiryDateEnabled;
            }
            set
            {
                _expiryDateEnabled = value;
                RaisePropertyChanged("ExpiryDateEnabled");
                EnableSaveButton();
            }
        }


        private DateTime _expiryDate;
        public DateTime ExpiryDate
        {
            get
            {
                return _expiryDate;
            }
            set
            {
                _expiryDate = value;
                RaisePropertyChanged("ExpiryDate");
            }
        }

        private bool _checkedFlag;
        public bool Checked
        {
            get
            {
                return _checkedFlag;
            }
            // The checkbox drives ExpiryDateEnabled, so it decides whether OnSaveClicked sends the
            // expiry date or null.
            set
            {
                _checkedFlag = value;
                ExpiryDateEnabled = value;
                RaisePropertyChanged("Checked");
            }
        }

        private string _notes;
        public string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                _notes = value;
                EnableSaveButton();
                RaisePropertyChanged("Notes");
            }
        }

        private bool _saveButtonEnabled;
        public bool SaveButtonEnabled
        {
            get
            {
                return _saveButtonEnabled;
            }
            set
            {
                _saveButtonEnabled = value;
                RaisePropertyChanged("SaveButtonEnabled");
            }
        }
        #region Properties - Parameter - Commands
        public ICommand BackClicked { get; set; }
        public ICommand SaveClicked { get; set; }
        public ICommand EditClicked { get; set; }
        public ICommand CancelClicked { get; set; }
        #endregion

        public InstructionViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(".ctor"));
            this.dal = dal;

            // The page's appearing is delivered as a message, so all loading starts in
            // OnPageAppearing and not in this constructor.
            MessagingCenter.Subscribe<Helpers.MessageTypes.InstructionPage>(this, "Instruction_OnAppearing", sender => OnPageAppearing());

            #region Commands
            BackClicked = new Command(async () => { await OnBackClicked(); });
            // Save and Edit take a command parameter. Save expects this view model, and Edit
            // expects the tapped AccountDeliveryInstructionView; a parameter of any other type
            // makes the cast throw.
            SaveClicked = new Command<object>(async (a) => { await OnSaveClicked(a); });
            EditClicked = new Command<object>((a) => { OnEditClicked(a); });
            CancelClicked = new Command(() => { OnCancelClicked(); });
            #endregion
        }

        private void OnCancelClicked()
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(OnCancelClicked)));
            RefreshNewInstruction();
            ExpiryDate = DateTime.Today;
            Checked = false;
        }

        /// <summary>
        /// Fills the form from a listed instruction. A null expiry clears the checkbox and shows
        /// today's date, and any other expiry turns the checkbox on and converts the value to a
        /// DateTime.
        /// </summary>
        private void OnEditClicked(object selectedInstruction)
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(OnEditClicked)));
            AccountDeliveryInstructionView item = (AccountDeliveryInstructionView)selectedInstruction;
            id = item.Id;
            Notes = item.Instructions;
            if (item.ExpiryDate == null)
            {
                Checked = false;
                ExpiryDateEnabled = false;
                ExpiryDate = DateTime.Today;
            }
            else
            {
                Checked = true;
                ExpiryDateEnabled = true;
                ExpiryDate = Convert.ToDateTime(item.ExpiryDate);
            }
            // A description of exactly "VEND" selects index 0, the first item LoadDeliveryType
            // builds (Id 1). Any other description selects index 1 (Id 2).
            if (item.DeliveryTypeDescription == "VEND")
            {
                SelectedDeliveryTypeIndex = 0;
            }
            else
            {
                SelectedDeliveryTypeIndex = 1;
            }
            NewInstructionLabel = Strings.EditInstruction;
            EnableSaveButton();
        }

        /// <summary>
        /// Save is enabled only when the notes are non-empty and a type index of 0 or more is
        /// chosen, and the expiry plays no part. For example, notes "Side door" with index -1 keep
        /// Save disabled; changing the index to 0 enables it.
        /// </summary>
        private void EnableSaveButton()
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(EnableSaveButton)));
            if (_notes != null && _notes.Length > 0 && _selectedDeliveryTypeIndex >= 0)
            {
                SaveButtonEnabled = true;
            }
            else
            {
                SaveButtonEnabled = false;
            }
        }

        /// <summary>
        /// Sets IsBusy and waits 100 ms before the data work. The finally block clears IsBusy
        /// whether the save succeeds or fails.
        /// </summary>
        private async Task OnSaveClicked(object viewModel)
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(OnSaveClicked)));
            IsBusy = true;
            await Task.Delay(100);

            try
            {
                InstructionViewModel vm = (InstructionViewModel)viewModel;
                var accountId = vm.accountId;
                // This depends on Save being enabled only when the index is 0 or more. An index of
                // -1 would throw here, and the catch below would report the error.
                var deliveryTypeId = DeliveryType[SelectedDeliveryTypeIndex].Id;
                var instruction = vm.Notes;
                // When the expiry checkbox is off, the instruction is stored without an expiry,
                // even though ExpiryDate still holds today's date.
                DateTime? expiryDate = vm.ExpiryDateEnabled ? vm.ExpiryDate : (DateTime?)null;
                dal.InsertUpdateNewAccountDeliveryInstruction(id, accountId, deliveryTypeId, instruction, expiryDate);
                await Utility.UpdateGpsLocationData();
                await DebugInfo.SyncDebugInfo();
                // Reloads the list and resets the form, including id, so the next save creates a
                // new instruction.
                RefreshPage();
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, "There was an error updating instructions: " + ex.Message);
                await DebugInfo.WriteErrorLineAsync("OnSaveClicked error: " + ex.ToString());
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Clears the form before the modal page closes, so the next time it opens the form starts
        /// blank.
        /// </summary>
        private async Task OnBackClicked()
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(OnBackClicked)));
            RefreshNewInstruction();
            await Nav.PopModalAsync();
        }

        /// <summary>
        /// Rebuilds the fixed two-item type list and sets the selection back to -1. The -1 also
        /// disables Save through the index setter.
        /// </summary>
        private void LoadDeliveryType()
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(LoadDeliveryType)));

            List<DeliveryTypeItem> tempList = new List<DeliveryTypeItem>()
            {
                new DeliveryTypeItem(){Id = 1, Description = "Vending"},
                new DeliveryTypeItem(){Id = 2, Description = "OCS"}
            };
            DeliveryType = tempList;
            SelectedDeliveryTypeIndex = -1;
        }

        /// <summary>
        /// Leaves the form empty with no type chosen, so Save stays disabled until the user enters
        /// notes and picks a type.
        /// </summary>
        private void RefreshNewInstruction()
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(RefreshNewInstruction)));
            ExpiryDate = DateTime.Today;
            Checked = false;
            LoadDeliveryType();
            Notes = "";
            NewInstructionLabel = Strings.NewInstructions;
            id = null;
        }

        /// <summary>
        /// Failures from loading go to HandleException, so the previous list stays bound.
        /// </summary>
        private void RefreshPage()
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(RefreshPage)));
            try
            {
                AccountInstructions = dal.GetAccountDeliveryInstructions(accountId);
                RefreshNewInstruction();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(RefreshPage));
            }
        }
        /// <summary>
        /// Session.AccountId.Value throws when no account is set. That error, and a failed account
        /// lookup, both reach HandleException instead of the page.
        /// </summary>
        void OnPageAppearing()
        {
            Utility.SaveMethodName("InstructionViewModel: Function: " + Utility.GetMethodName(nameof(OnPageAppearing)));

            try
            {
                accountId = Session.AccountId.Value;
                AccountModel account = dal.GetAccountById(accountId);
                AccountName = account.AccountName;
                RefreshPage();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnPageAppearing));
            }
        }


    }
}
