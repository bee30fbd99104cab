/*
 * Drives a screen with two server lookups and one update for a comms device number. The first
 * search asks the server which asset holds the entered comms device number and shows its asset
 * number and account, or a not-assigned flag. The second search finds a target asset by asset
 * number and keeps it in assignAsset, showing its account and current comms device number. Assign
 * works only when a target is held and a comms device number is entered. After the user confirms,
 * it sends both to the server and, on success, shows the new assignment in the first section.
 * Clear resets every field and drops the target.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Looks up on the server which asset a comms device (telemetry) number is on, finds the asset
    /// to assign it to, and assigns it there.
    /// </summary>
    public class ProcessCommsDeviceNumberViewModel : ViewModel
    {
        private readonly IWebClient webClient;
        /// <summary>
        /// The target found by the asset search; it is changed only in SetAssignAsset, which raises
        /// BtnUpdateEnable.
        /// </summary>
        private AssetModel assignAsset;
        private string _commsDeviceNumber;
        private string _assetNumber;
        private string _account;
        private bool _showNotAssigned;
        private string _assignToAssetNumber;
        private string _accountNameFromSearch;
        private string _existingCommsDeviceNumber;

        public string ProcessCommsDeviceNumberLabel => "Comms Device Number";
        public string EnterCommsDeviceNumberLabel => "Enter comms device number";
        public string SearchLabel => Strings.SearchLabel;
        public string AssetLabel => Strings.MachineLabel;
        public string AccountLabel => Strings.AccountLabel;
        public string NotAssignedLabel => "Not assigned to a machine";
        public string AssignTo => "Assign to machine";
        public string EnterAssetNumber => "Enter asset number";
        public string ExistingCommsDeviceNumberTitleFromSearch => "Current comms device number";
        public string AssignLabel => "Assign";
        public string BackLabel => Strings.Back;
        public string ClearLabel => "Clear";

        /// <summary>
        /// BtnUpdateEnable depends on this number, so its change is raised here as well.
        /// </summary>
        public string CommsDeviceNumber { get => _commsDeviceNumber; set { Set(ref _commsDeviceNumber, value); RaisePropertyChanged(nameof(BtnUpdateEnable)); } }
        public string AssetNumber { get => _assetNumber; set => Set(ref _assetNumber, value); }
        public string Account { get => _account; set => Set(ref _account, value); }
        public bool ShowNotAssigned { get => _showNotAssigned; set => Set(ref _showNotAssigned, value); }
        public string AssignToAssetNumber { get => _assignToAssetNumber; set => Set(ref _assignToAssetNumber, value); }
        public string AccountNameFromSearch { get => _accountNameFromSearch; set => Set(ref _accountNameFromSearch, value); }
        public string ExistingCommsDeviceNumber { get => _existingCommsDeviceNumber; set => Set(ref _existingCommsDeviceNumber, value); }

        /// <summary>
        /// Has no backing field, so the setter of CommsDeviceNumber and SetAssignAsset raise its
        /// change by hand.
        /// </summary>
        public bool BtnUpdateEnable => assignAsset != null && !string.IsNullOrWhiteSpace(CommsDeviceNumber);

        public ICommand SearchClicked { get; }
        public ICommand SearchAssetClicked { get; }
        public ICommand UpdateCommsDeviceNumber { get; }
        public ICommand BackClicked { get; }
        public ICommand ClearClicked { get; }

        public ProcessCommsDeviceNumberViewModel(IMessageBoxService msgBoxService, IWebClient webClient)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"ProcessCommsDeviceNumberViewModel: Function: {Utility.GetMethodName()}");
            this.webClient = webClient;
            SearchClicked = new Command(async () => await OnSearchClicked());
            SearchAssetClicked = new Command(async () => await OnSearchAssetClicked());
            UpdateCommsDeviceNumber = new Command(async () => await OnUpdateCommsDeviceNumber());
            BackClicked = new Command(async () => await Nav.PopAsync(true));
            ClearClicked = new Command(() =>
            {
                // The chained assignment sets each property to null in turn, raising a change for
                // each.
                CommsDeviceNumber = AssetNumber = Account = AssignToAssetNumber = AccountNameFromSearch = ExistingCommsDeviceNumber = null;
                ShowNotAssigned = false;
                SetAssignAsset(null);
            });
        }

        private async Task OnSearchClicked()
        {
            Utility.SaveMethodName($"ProcessCommsDeviceNumberViewModel: Function: {Utility.GetMethodName()}");
            // Trim sits inside the lambda, which FindAssetAsync runs only after rejecting a blank
            // number, so a null CommsDeviceNumber never reaches Trim.
            var asset = await FindAssetAsync(() => webClient.GetAssetByCommsNumber(CommsDeviceNumber.Trim()), CommsDeviceNumber);
            AssetNumber = asset?.AssetNumber;
            Account = asset?.Account;
            // Any null result with a non-blank number sets this, which covers a reply with no
            // asset as well as an offline or failed lookup.
            ShowNotAssigned = asset == null && !string.IsNullOrWhiteSpace(CommsDeviceNumber);
        }

        private async Task OnSearchAssetClicked()
        {
            Utility.SaveMethodName($"ProcessCommsDeviceNumberViewModel: Function: {Utility.GetMethodName()}");
            var asset = await FindAssetAsync(() => webClient.GetAssetByAssetNumber(AssignToAssetNumber.Trim()), AssignToAssetNumber);
            // A blank number returns null without a lookup, so it is excluded here; an offline or
            // failed lookup also returns null and shows this after its own message.
            if (asset == null && !string.IsNullOrWhiteSpace(AssignToAssetNumber))
            {
                await ShowOkMessageAsync(Strings.Error, $"Machine {AssignToAssetNumber} was not found.");
            }
            // Runs even when nothing was found, so an unsuccessful search clears any earlier
            // target and disables Assign.
            SetAssignAsset(asset);
        }

        /// <summary>
        /// The asset the server finds, or null when the number is blank, nothing is found or the
        /// lookup fails (the user is told why).
        /// </summary>
        private async Task<AssetModel> FindAssetAsync(Func<Task<AssetModelResponse>> lookup, string number)
        {
            // Checked before the lambda runs, which is what keeps its Trim call away from null.
            if (string.IsNullOrWhiteSpace(number))
                return null;
            if (!IsOnline)
            {
                await ShowNetworkErrorMessageAsync();
                return null;
            }

            try
            {
                IsBusy = true;
                var response = await lookup();
                // NoData is not shown as an error; whatever assetModel the response carries is
                // returned, and callers treat null as not found.
                if (response.Response != ResponseCode.Success && response.Response != ResponseCode.NoData)
                {
                    await ShowOkMessageAsync(Strings.Error, response.ErrorMessage);
                    return null;
                }
                return response.assetModel;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(FindAssetAsync));
                return null;
            }
            finally
            {
                // Reset in finally so the busy state clears on every path, including the early
                // error return and exceptions.
                IsBusy = false;
            }
        }

        private async Task OnUpdateCommsDeviceNumber()
        {
            Utility.SaveMethodName($"ProcessCommsDeviceNumberViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The enable rule is re-checked because the command can run regardless of the
                // button state; the question is asked only when the rule holds, and a No answer
                // changes nothing.
                if (!BtnUpdateEnable || !await AskQuestionAsync(Strings.Warning, $"Assign comms device {CommsDeviceNumber} to machine {assignAsset.AssetNumber}?"))
                    return;
                if (!IsOnline)
                {
                    await ShowNetworkErrorMessageAsync();
                    return;
                }

                IsBusy = true;
                var response = await webClient.ProcessCommsDeviceNumber(new SyncAssetCommsDeviceNumberModel
                {
                    AssetNumber = assignAsset.AssetNumber,
                    CommsDeviceNumber = CommsDeviceNumber.Trim()
                });
                // Cleared before any message box is shown; finally clears it again for the
                // exception path.
                IsBusy = false;
                if (response.Response != ResponseCode.Success)
                {
                    await ShowOkMessageAsync(Strings.Error, response.ErrorMessage);
                    return;
                }

                // On success the first section shows the target asset as the device's machine, and
                // the number just sent becomes its current one.
                AssetNumber = assignAsset.AssetNumber;
                Account = assignAsset.Account;
                ShowNotAssigned = false;
                ExistingCommsDeviceNumber = CommsDeviceNumber.Trim();
                await ShowOkMessageAsync(Strings.Success, $"Comms device {CommsDeviceNumber} is now on machine {assignAsset.AssetNumber}.");
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnUpdateCommsDeviceNumber));
            }
            finally
            {
                IsBusy = false;
            }
        }

        private void SetAssignAsset(AssetModel asset)
        {
            assignAsset = asset;
            AccountNameFromSearch = asset?.Account;
            ExistingCommsDeviceNumber = asset?.CommsDeviceNumber;
            RaisePropertyChanged(nameof(BtnUpdateEnable));
        }

        /// <summary>
        /// Raises a change on every assignment, even when the value is unchanged.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            RaisePropertyChanged(propertyName);
        }
    }
}
