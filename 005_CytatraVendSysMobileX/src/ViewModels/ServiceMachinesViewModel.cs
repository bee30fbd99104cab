/*
 * Drives the service-machines screen for the session's route and service date. LoadServiceMachines
 * fetches the machines, groups them into account-location rows of AssetItem wrappers and raises
 * change notifications. Successful reschedules and every confirmed batch end by calling it again,
 * so the list is rebuilt from the server rather than patched. Tapping a row goes through
 * ToggleAsset, which checks the machine or reschedules its pending service. The info action goes
 * through ShowAssetInfo, which sets SelectedAsset for the per-machine commands. The bulk and
 * per-machine commands share RunOnAssets, which confirms, calls the server once per machine in
 * order, reports the collected errors and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The machines of the selected route and service date, by account location: the user picks
    /// the machines to service and creates their services, reschedules a pending service, looks at
    /// a machine's fills, history and alerts, and applies or deletes the pending services
    /// (restocks).
    /// </summary>
    public class ServiceMachinesViewModel : ViewModel
    {
        /// <summary>
        /// Server calls for loading, creating, rescheduling, applying and deleting services.
        /// </summary>
        private readonly IWebClient webClient;
        /// <summary>
        /// Used here only to look up the route description for SelectedRoute.
        /// </summary>
        private readonly IDataAccess dal;
        /// <summary>
        /// Replaced wholesale by each successful LoadServiceMachines. It starts empty so the count
        /// labels and Assets work before the first load.
        /// </summary>
        private List<AccountLocationAssets> accountLocationsAndAssets = new List<AccountLocationAssets>();
        private AssetItem selectedAsset;
        private bool assetInfoPopupVisible;
        private bool serviceMachinesIconsViewVisible;
        private bool createAndPrintServicesStatusPopupVisible;
        /// <summary>
        /// The Fills tab starts selected. The three tab setters don't clear one another, so keeping
        /// a single tab selected is left to whoever sets them.
        /// </summary>
        private bool assetInfoFillsSelected = true;
        private bool assetInfoHistorySelected;
        private bool assetInfoAlertsSelected;

        public ServiceMachinesViewModel(IMessageBoxService msgBoxService, IWebClient webClient, IDataAccess dal)
            : base(msgBoxService)
        {
            this.webClient = webClient;
            this.dal = dal;
            // Leaves the page without any server call.
            CancelClicked = new Command(async () => await Nav.PopAsync());
            IconsLinkTapped = new Command(() => ServiceMachinesIconsViewVisible = true);
            CloseServiceMachinesIconsViewClicked = new Command(() => ServiceMachinesIconsViewVisible = false);
            HideAssetInfoPopup = new Command(() => AssetInfoPopupVisible = false);
            // Single-machine commands wrap SelectedAsset in an array. RunOnRestocks drops it when
            // it is null or has no pending service, which leads to the "no pending service"
            // message.
            DeleteRestockClicked = new Command(async () => await RunOnRestocks(new[] { SelectedAsset }, webClient.DeleteRestock, "Delete the pending service of this machine?"));
            ApplyRestockClicked = new Command(async () => await RunOnRestocks(new[] { SelectedAsset }, webClient.ApplyRestock, "Apply the pending service of this machine?"));
            // Assets is read when the command runs, so it covers the list as last loaded.
            DeleteAllRestocksClicked = new Command(async () => await RunOnRestocks(Assets.ToArray(), webClient.DeleteRestock, "Delete the pending services of all machines?"));
            // Only checked machines with no pending service (RestockId null or not positive) get a
            // new service. Each is saved with the service date as both old and new date and the
            // flag true; the reschedule in ToggleAsset passes false.
            CreateAndPrintServices = new Command(async () => await RunOnAssets(Assets.Where(a => a.IsChecked && !(a.Asset.RestockId > 0)).ToArray(),
                a => webClient.SaveRescheduleAccountAsset(a.AccountId, a.RouteId, a.LocationId, Session.SelectedVendSysLoginScheduleDate, true, Session.SelectedVendSysLoginScheduleDate, null, a.AssetId),
                "Create the services of the selected machines?", "Select the machines to create services for."));
        }

        public ICommand CancelClicked { get; }
        public ICommand IconsLinkTapped { get; }
        public ICommand CloseServiceMachinesIconsViewClicked { get; }
        public ICommand HideAssetInfoPopup { get; }
        public ICommand DeleteRestockClicked { get; }
        public ICommand ApplyRestockClicked { get; }
        public ICommand DeleteAllRestocksClicked { get; }
        public ICommand CreateAndPrintServices { get; }

        public List<AccountLocationAssets> AccountLocationsAndAssets => accountLocationsAndAssets;

        /// <summary>
        /// Flattens all location groups into one sequence in group order; it is recomputed on every
        /// read.
        /// </summary>
        private IEnumerable<AssetItem> Assets => accountLocationsAndAssets.SelectMany(l => l.Assets);

        /// <summary>
        /// Queried from dal on each read; null when the route isn't among the warehouse's routes.
        /// </summary>
        public string SelectedRoute => dal.GetRoutes(Session.SelectedVendSysLoginWarehouseId).FirstOrDefault(r => r.Id == Session.SelectedVendSysLoginRouteId)?.Description;
        /// <summary>
        /// The D format gives the long date of the current culture.
        /// </summary>
        public string ServiceDateLabel => $"Service date: {Session.SelectedVendSysLoginScheduleDate:D}";
        /// <summary>
        /// Counts distinct accounts, not groups: account 5 at two locations plus account 7 make
        /// three groups but "Accounts: 2".
        /// </summary>
        public string AccountCountLabel => $"Accounts: {accountLocationsAndAssets.Select(l => l.AccountId).Distinct().Count()}";
        public string AssetCountLabel => $"Machines: {Assets.Count()}";

        /// <summary>
        /// Services can be created for today and later dates only.
        /// </summary>
        public bool OpenServiceInfoLabelVisible => Session.SelectedVendSysLoginScheduleDate >= DateTime.Today;

        /// <summary>
        /// Both the date rule and the permission must hold.
        /// </summary>
        public bool CanCreateServices => OpenServiceInfoLabelVisible && HasPermission(Permission.ServiceMachineCreatePrintServices);
        /// <summary>
        /// True when any loaded machine has a pending service; false on an empty list.
        /// </summary>
        public bool CanDeleteRestocks => HasPermission(Permission.ServiceMachineDeleteRestock) && Assets.Any(a => a.Asset.RestockId > 0);
        /// <summary>
        /// Lifted comparison: a null SelectedAsset or a null RestockId gives false.
        /// </summary>
        public bool CanDeleteRestock => HasPermission(Permission.ServiceMachineDeleteRestock) && SelectedAsset?.Asset.RestockId > 0;
        /// <summary>
        /// Depends only on a pending service on the selected machine; unlike delete, no permission
        /// is checked here.
        /// </summary>
        public bool CanApplyRestock => SelectedAsset?.Asset.RestockId > 0;

        public AssetItem SelectedAsset
        {
            get => selectedAsset;
            set
            {
                // The dependent properties are raised too, since they are computed from the
                // selection and have no setters of their own.
                selectedAsset = value;
                RaisePropertyChanged(nameof(SelectedAsset));
                RaisePropertyChanged(nameof(SelectedAssetRouteAccountLocation));
                RaisePropertyChanged(nameof(CanDeleteRestock));
                RaisePropertyChanged(nameof(CanApplyRestock));
            }
        }

        /// <summary>
        /// Null with no selection, so the popup header shows nothing.
        /// </summary>
        public string SelectedAssetRouteAccountLocation => SelectedAsset == null ? null : $"{SelectedRoute} - {SelectedAsset.Asset.Account} - {SelectedAsset.Asset.Location}";

        /// <summary>
        /// Set by ShowAssetInfo; null when the response carries no such list.
        /// </summary>
        public List<ServiceMachineAccountAssetFill> Fills { get; private set; }
        public List<ServiceMachineAccountAssetHistory> HistoryRecords { get; private set; }
        public List<ServiceMachineAccountAssetAlert> Alerts { get; private set; }

        public bool AssetInfoPopupVisible
        {
            get => assetInfoPopupVisible;
            set
            {
                assetInfoPopupVisible = value;
                RaisePropertyChanged(nameof(AssetInfoPopupVisible));
            }
        }

        public bool ServiceMachinesIconsViewVisible
        {
            get => serviceMachinesIconsViewVisible;
            set
            {
                serviceMachinesIconsViewVisible = value;
                RaisePropertyChanged(nameof(ServiceMachinesIconsViewVisible));
            }
        }

        /// <summary>
        /// The services are created without asking for options, so their popup never shows.
        /// </summary>
        public bool CreateAndPrintServicesOptionsPopupVisible => false;

        /// <summary>
        /// Shown while pending services are applied or deleted.
        /// </summary>
        public bool CreateAndPrintServicesStatusPopupVisible
        {
            get => createAndPrintServicesStatusPopupVisible;
            set
            {
                createAndPrintServicesStatusPopupVisible = value;
                RaisePropertyChanged(nameof(CreateAndPrintServicesStatusPopupVisible));
            }
        }

        public bool AssetInfoFillsSelected
        {
            get => assetInfoFillsSelected;
            set
            {
                assetInfoFillsSelected = value;
                RaisePropertyChanged(nameof(AssetInfoFillsSelected));
                RaisePropertyChanged(nameof(AssetInfoFillsSelectedBackground));
            }
        }

        public bool AssetInfoHistorySelected
        {
            get => assetInfoHistorySelected;
            set
            {
                assetInfoHistorySelected = value;
                RaisePropertyChanged(nameof(AssetInfoHistorySelected));
                RaisePropertyChanged(nameof(AssetInfoHistorySelectedBackground));
            }
        }

        public bool AssetInfoAlertsSelected
        {
            get => assetInfoAlertsSelected;
            set
            {
                assetInfoAlertsSelected = value;
                RaisePropertyChanged(nameof(AssetInfoAlertsSelected));
                RaisePropertyChanged(nameof(AssetInfoAlertsSelectedBackground));
            }
        }

        /// <summary>
        /// Each background is raised by its tab flag's setter.
        /// </summary>
        public Color AssetInfoFillsSelectedBackground => TabBackground(AssetInfoFillsSelected);
        public Color AssetInfoHistorySelectedBackground => TabBackground(AssetInfoHistorySelected);
        public Color AssetInfoAlertsSelectedBackground => TabBackground(AssetInfoAlertsSelected);

        private static Color TabBackground(bool selected)
        {
            // Selected tabs use the app resource VendSysLight, which must exist and hold a Color
            // or the lookup or cast throws.
            return selected ? (Color)Application.Current.Resources["VendSysLight"] : Color.Transparent;
        }

        /// <summary>
        /// Loads the route's machines for the service date from the server.
        /// </summary>
        public async Task LoadServiceMachines()
        {
            // Records the method name through Utility before any work.
            Utility.SaveMethodName($"ServiceMachinesViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // IsBusy is cleared in finally, including on the early return after an error
                // message.
                IsBusy = true;
                var response = await webClient.GetServiceMachines(new GetServiceMachinesRequest
                {
                    RouteId = Session.SelectedVendSysLoginRouteId,
                    ScheduleDate = Session.SelectedVendSysLoginScheduleDate
                });
                // A missing machine list is treated like a failed call; the previous list then
                // stays unchanged.
                if (response.Response != ResponseCode.Success || response.Result?.ServiceMachineAccountAssets == null)
                {
                    await ShowOkMessageAsync(Strings.Error, "There was an error loading the service machines: " + response.ErrorMessage);
                    return;
                }

                // Groups by account and location together, and the label comes from the group's
                // first machine. Each machine gets a fresh AssetItem, so check marks after a
                // reload are the server's ServiceAsset values.
                accountLocationsAndAssets = response.Result.ServiceMachineAccountAssets
                    .GroupBy(a => new { a.AccountId, a.LocationId })
                    .Select(g => new AccountLocationAssets
                    {
                        AccountId = g.Key.AccountId,
                        AccountLocation = $"{g.First().Account} - {g.First().Location}",
                        Assets = g.Select(a => new AssetItem(a)).ToList()
                    }).ToList();
                // The list is a new object, so its property and every value derived from it must
                // be raised.
                RefreshLists();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(LoadServiceMachines));
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Raises each property computed from the list or the selection; called after every
        /// successful load.
        /// </summary>
        private void RefreshLists()
        {
            RaisePropertyChanged(nameof(AccountLocationsAndAssets));
            RaisePropertyChanged(nameof(AccountCountLabel));
            RaisePropertyChanged(nameof(AssetCountLabel));
            RaisePropertyChanged(nameof(CanDeleteRestocks));
            // SelectedAsset keeps the AssetItem set before the reload; raising it and its flags
            // makes bindings reread them.
            RaisePropertyChanged(nameof(SelectedAsset));
            RaisePropertyChanged(nameof(CanDeleteRestock));
            RaisePropertyChanged(nameof(CanApplyRestock));
        }

        /// <summary>
        /// Shows the machine's fills, history and alerts.
        /// </summary>
        public async Task ShowAssetInfo(AssetItem asset)
        {
            Utility.SaveMethodName($"ServiceMachinesViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                IsBusy = true;
                // Set before the call, so the selection and its header change even if loading
                // fails and the popup stays hidden.
                SelectedAsset = asset;
                var response = await webClient.GetServiceMachine(new GetServiceMachineRequest
                {
                    AssetId = asset.Asset.AssetId,
                    ScheduleDate = Session.SelectedVendSysLoginScheduleDate
                });
                if (response.Response != ResponseCode.Success || response.Result == null)
                {
                    await ShowOkMessageAsync(Strings.Error, "There was an error loading the machine: " + response.ErrorMessage);
                    return;
                }

                // Each list is filtered to this asset, so rows for other machines in the response
                // are dropped.
                int assetId = asset.Asset.AssetId;
                Fills = response.Result.ServiceMachineAccountAssetFills?.Where(f => f.AssetId == assetId).ToList();
                HistoryRecords = response.Result.ServiceMachineAccountAssetHistory?.Where(h => h.AssetId == assetId).ToList();
                Alerts = response.Result.ServiceMachineAccountAssetAlerts?.Where(a => a.AssetId == assetId).ToList();
                // Fills, HistoryRecords and Alerts have private setters without notification, so
                // they are raised here before the popup opens.
                RaisePropertyChanged(nameof(Fills));
                RaisePropertyChanged(nameof(HistoryRecords));
                RaisePropertyChanged(nameof(Alerts));
                AssetInfoPopupVisible = true;
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(ShowAssetInfo));
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Selects the machine for the services to create, or takes it off. A machine with a service
        /// pending on the date is rescheduled instead, to one of the seven days after it.
        /// </summary>
        public async Task ToggleAsset(AssetItem asset)
        {
            Utility.SaveMethodName($"ServiceMachinesViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var a = asset.Asset;
                // RestockId null or not positive means no pending service, so a tap only flips the
                // check, which is stored in the model's ServiceAsset.
                if (!(a.RestockId > 0))
                {
                    asset.IsChecked = !asset.IsChecked;
                    return;
                }

                var date = Session.SelectedVendSysLoginScheduleDate;
                // Offers the seven days after the service date: a date D gives D+1 through D+7.
                var days = Enumerable.Range(1, 7).Select(i => date.AddDays(i)).ToList();
                string choice = await _msgBoxService.ShowActionSheetAsync($"Reschedule {asset.AssetDescription} to", Strings.Cancel, null,
                    days.Select(d => d.ToString("ddd dd MMM yyyy")).ToArray());
                // Matches the chosen label back to its date by formatting each day again. Cancel
                // or a dismissed sheet matches nothing and yields default(DateTime).
                var newDate = days.FirstOrDefault(d => d.ToString("ddd dd MMM yyyy") == choice);
                if (newDate == default(DateTime))
                {
                    return;
                }

                // Moves the pending service from the service date to newDate, with the flag false.
                var response = await webClient.SaveRescheduleAccountAsset(a.AccountId, a.RouteId, a.LocationId, date, false, newDate, null, a.AssetId);
                if (response.Response != ResponseCode.Success)
                {
                    await ShowOkMessageAsync(Strings.Error, response.ErrorMessage);
                    return;
                }

                // Reloads so the rows reflect the server after the move.
                await LoadServiceMachines();
            }
            catch (Exception ex)
            {
                // There is no finally because this method never sets IsBusy; LoadServiceMachines
                // handles its own.
                HandleException(ex, nameof(ToggleAsset));
            }
        }

        /// <summary>
        /// Adapts a restock call that takes an id to the per-machine call RunOnAssets expects.
        /// </summary>
        private Task RunOnRestocks(AssetItem[] assets, Func<int, Task<BaseResponse>> call, string question)
        {
            // Drops null entries and machines without a pending service, then passes each restock
            // id (RestockId.Value) to the call.
            return RunOnAssets(assets.Where(a => a?.Asset.RestockId > 0).ToArray(), a => call(a.RestockId.Value), question, "There is no pending service.");
        }

        /// <summary>
        /// After the user agrees, runs the server call on each machine (none: the message), then
        /// closes the machine popup and loads the machines again.
        /// </summary>
        private async Task RunOnAssets(AssetItem[] assets, Func<ServiceMachineAccountAsset, Task<BaseResponse>> call, string question, string none)
        {
            Utility.SaveMethodName($"ServiceMachinesViewModel: Function: {Utility.GetMethodName()}");
            // An empty set shows the none message and asks nothing.
            if (!assets.Any())
            {
                await ShowOkMessageAsync(Strings.Info, none);
                return;
            }
            if (!await AskQuestionAsync(Strings.Info, question))
            {
                return;
            }

            // Errors are gathered per machine, so one failed response doesn't stop the rest.
            var errors = new List<string>();
            try
            {
                CreateAndPrintServicesStatusPopupVisible = true;
                // Calls run one after another, each awaited before the next.
                foreach (var asset in assets)
                {
                    var response = await call(asset.Asset);
                    if (response.Response != ResponseCode.Success)
                    {
                        errors.Add($"{asset.AssetDescription}: {response.ErrorMessage}");
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop at that machine. It is handled here, and the
                // summary, popup close and reload below still run.
                HandleException(ex, nameof(RunOnAssets));
            }
            finally
            {
                CreateAndPrintServicesStatusPopupVisible = false;
            }

            // Lists each failure as "description: message" on its own line, or "Done." when the
            // list is empty.
            await ShowOkMessageAsync(errors.Any() ? Strings.Error : Strings.Info, errors.Any() ? string.Join("\n", errors) : "Done.");
            // The machine popup is closed before the reload.
            AssetInfoPopupVisible = false;
            await LoadServiceMachines();
        }

        /// <summary>
        /// The machines of one account location.
        /// </summary>
        public class AccountLocationAssets
        {
            /// <summary>
            /// Kept separately from the label so AccountCountLabel can count distinct accounts.
            /// </summary>
            public int AccountId { get; set; }
            public string AccountLocation { get; set; }
            /// <summary>
            /// The AssetItem wrappers the view binds to; RunOnAssets reads their Asset.
            /// </summary>
            public List<AssetItem> Assets { get; set; }
        }

        /// <summary>
        /// One machine as its row and the machine popup show it. The icons are those the icons
        /// view explains.
        /// </summary>
        public class AssetItem : ViewModelBase
        {
            public AssetItem(ServiceMachineAccountAsset asset)
            {
                // Keeps the server model itself; IsChecked writes through to it.
                Asset = asset;
            }

            public ServiceMachineAccountAsset Asset { get; }

            public int Id => Asset.AssetId;
            /// <summary>
            /// Asset number and model, used in prompts and error lines.
            /// </summary>
            public string AssetDescription => $"{Asset.AssetNumber} {Asset.Model}";
            public string FullAssetDescription => $"{Asset.AssetNumber} {Asset.Model} ({Asset.Type}) {Asset.Address} {Asset.City}";
            /// <summary>
            /// The "0" format rounds to a whole number: 72.6 shows "73%".
            /// </summary>
            public string FillPercentageText => $"{Asset.FillPercentage:0}%";
            public Color FillPercentTextColor => Asset.FillPercentBelowThreshold ? Color.Red : Color.Black;
            /// <summary>
            /// The C format uses the currency of the current culture.
            /// </summary>
            public string SalesText => Asset.Sales.ToString("C");
            public Color SalesTextColor => Asset.SalesAboveThreshold ? Color.Green : Color.Black;
            public int SoldoutItems => Asset.SoldoutItems;
            public Color SoldOutItemsTextColor => Asset.SoldOutItemsAboveThreshold ? Color.Red : Color.Black;
            public string Type => Asset.Type;
            public int DaysSinceLastVisit => Asset.DaysSinceLastVisit;

            /// <summary>
            /// A restock policy wins over an interval, which wins over the calendar icon.
            /// </summary>
            public string ScheduledImage => Asset.RestockPolicyId > 0 ? "Service_Machines_Images_restock_policy.png" : Asset.ScheduleIntervalDays > 0 ? "Service_Machines_Images_interval.png" : "Service_Machines_Images_calendar.png";
            public bool ScheduledImageVisible => Asset.IsScheduled;
            public string MonitoredImage => "Service_Machines_Images_Wi_Fi.png";
            public bool MonitoredImageVisible => Asset.IsMonitored;
            public string PrekittedImage => "Service_Machines_Images_Boite.png";
            public bool PrekittedImageVisible => Asset.UsePrekitting;

            /// <summary>
            /// A closed account shows that; otherwise IconIndex 1-3 is the worst fault: low,
            /// medium or high priority.
            /// </summary>
            public string IconImage => !Asset.IsAccountOpen ? "Service_Machines_Images_accountclosed.png"
                : Asset.IconIndex == 3 ? "Service_Machines_Images_validate16.png"
                : Asset.IconIndex == 2 ? "Service_Machines_Images_pbLowPriorityFault.png"
                : "Service_Machines_Images_EXCLAMATION1.png";
            /// <summary>
            /// An open account with IconIndex 0 shows no icon; a closed account always shows one.
            /// </summary>
            public bool IconImageVisible => !Asset.IsAccountOpen || Asset.IconIndex > 0;
            public string WholeAccountServiceImage => "Service_Machines_Images_link.png";
            public bool WholeAccountServiceImageVisible => Asset.ServicedWithWholeAccount;

            /// <summary>
            /// A pending service, one reassigned to another route, or a cancelled one.
            /// </summary>
            public string AlertImage => Asset.IsCanceledService ? "Service_Machines_Images_cancel_restock.png"
                : Asset.ServiceRouteId > 0 && Asset.ServiceRouteId != Asset.RouteId ? "Service_Machines_Images_tick_R.png"
                : "Service_Machines_Images_tick_16new.png";
            /// <summary>
            /// Pending means RestockId &gt; 0.
            /// </summary>
            public bool AlertImageVisible => Asset.IsCanceledService || Asset.RestockId > 0;

            public bool IsChecked
            {
                // The check is stored in the model's ServiceAsset, so it belongs to the Asset
                // object, not to this wrapper.
                get => Asset.ServiceAsset;
                set
                {
                    Asset.ServiceAsset = value;
                    RaisePropertyChanged(nameof(IsChecked));
                }
            }
        }
    }
}
