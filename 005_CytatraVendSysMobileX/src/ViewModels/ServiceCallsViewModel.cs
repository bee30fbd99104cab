/*
 * Backs the service-call screens: it loads technician service calls and their lookup lists
 * (statuses, complaints, causes, corrections, technicians, routes, warehouses, accounts, assets,
 * products) from the web client, keeps a copy in the local SQLite VendSys tables through Dal, and
 * sends edits back with SaveServiceCallUpdates. OnRefreshCommand fills the list shown on
 * ServiceCallsPage. OnEditServiceCallCommand pushes a ServiceCallEditView that gets its data
 * through OnLoadServiceCallCommand, using either a new blank call or one picked from ServiceCalls.
 * While editing, the Refresh* and AddEdit* methods change the cached lookup lists and the local
 * tables, and OnUpdateServiceCallDetails sends the selected call together with every locally added
 * or edited complaint, cause and correction. Page must be set before refresh, load, close or save
 * run, because they read its CreatingNewServiceCall flag.
 */
using MobileXApiModel.Model;
using MobileXApiModel.Model.Technician;
using MobileXApiModel.Response;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using static Cytatra.VendSysMobileX.Helpers.LocationHelper;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using static Cytatra.VendSysMobileX.Helpers.Session;
using System.Collections.ObjectModel;
using Application = Xamarin.Forms.Application;
using System.ComponentModel;
using Permission = Cytatra.VendsysMobileX.Model.Permission;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class ServiceCallsViewModel : ViewModel
    {
        /// <summary>
        /// Starts as null, unlike the lists below it. The ServiceCalls getter and
        /// NoServiceCallsFound both read null as "nothing loaded yet".
        /// </summary>
        private List<TechnicianServiceCallModel> _ServiceCalls;
        private List<ServiceCallStatus> _ServiceCallStatuses = new List<ServiceCallStatus>();
        private List<TechnicianServiceCallComplaint> _Complaints = new List<TechnicianServiceCallComplaint>();
        private List<TechnicianServiceCallCause> _Causes = new List<TechnicianServiceCallCause>();
        private List<TechnicianServiceCallCorrection> _Corrections = new List<TechnicianServiceCallCorrection>();
        private List<ServiceCallTechnician> _Technicians = new List<ServiceCallTechnician>();
        private List<RouteModel> _Routes = new List<RouteModel>();
        private List<WarehouseModel> _Warehouses = new List<WarehouseModel>();
        /// <summary>
        /// Keyed by int. It is only filled when a new service call is being created, straight from
        /// the new-call details response.
        /// </summary>
        private Dictionary<int, string> _Accounts = new Dictionary<int, string>();
        public TechnicianServiceCallModel SelectedServiceCall { get; set; }
        /// <summary>
        /// Products as they were when the selected call was opened, each built from the loaded
        /// product. OnUpdateServiceCallDetails compares against these to find products that were
        /// removed and to spot copies left by an earlier save.
        /// </summary>
        public List<TechnicianServiceCallProduct> LoadedServiceCallProducts { get; set; }
        private List<TechnicianServiceCallProduct> _AllServiceCallProducts = new List<TechnicianServiceCallProduct>();
        private List<ServiceCallAsset> _ServiceCallAssets = new List<ServiceCallAsset>();
        /// <summary>
        /// The refresh goes through the main thread without forcing a server fetch, so a list that
        /// is already loaded and not empty is kept as it is.
        /// </summary>
        public void OnAppearing()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await OnRefreshCommand();
            });
        }
        public ServiceCallsPage Page { get; set; }

        /// <summary>
        /// Stays false until the first OnRefreshCommand finishes, whether it succeeds or fails.
        /// Until then both NoServiceCallsFound and ServiceCallsFound are false.
        /// </summary>
        private bool _InitialRefreshComplete;

        /// <summary>
        /// The list shown on the page. Setting it also raises change events for the two "found"
        /// flags that depend on it.
        /// </summary>
        public List<TechnicianServiceCallModel> ServiceCalls
        {
            get
            {
                // Reading the list before anything has loaded starts a server refresh on the main
                // thread and still returns null this time. The IsRefreshing guard in
                // OnRefreshCommand stops repeated reads from starting overlapping loads.
                if (_ServiceCalls == null)
                {
                    Device.BeginInvokeOnMainThread(async () => await OnRefreshCommand(true));
                }

                return _ServiceCalls;
            }
            set
            {
                _ServiceCalls = value;
                RaisePropertyChanged(nameof(ServiceCalls));
                RaisePropertyChanged(nameof(NoServiceCallsFound));
                RaisePropertyChanged(nameof(ServiceCallsFound));
            }
        }
        public List<ServiceCallStatus> ServiceCallStatuses
        {
            get => _ServiceCallStatuses;
            set => _ServiceCallStatuses = value;
        }
        public List<TechnicianServiceCallComplaint> Complaints
        {
            get => _Complaints;
            set => _Complaints = value;
        }

        private List<ServiceCallAccountContact> _AccountContacts;
        /// <summary>
        /// Returns only the contacts whose AccountId matches the selected call's. It returns an
        /// empty list when no call is selected or the call has no account (null or 0). The setter
        /// stores the full unfiltered list.
        /// </summary>
        public List<ServiceCallAccountContact> AccountContacts
        {
            get
            {
                if(SelectedServiceCall != null)
                {
                    if(SelectedServiceCall.AccountId.GetValueOrDefault() != 0) 
                    {
                        return (_AccountContacts ?? new List<ServiceCallAccountContact>()).Where(c => c.AccountId == SelectedServiceCall.AccountId.GetValueOrDefault()).ToList();
                    }
                }

                return new List<ServiceCallAccountContact>();
            }
            set => _AccountContacts = value;
        }

        public List<TechnicianServiceCallCause> Causes
        {
            get => _Causes;
            set => _Causes = value;
        }
        public List<TechnicianServiceCallCorrection> Corrections
        {
            get => _Corrections;
            set => _Corrections = value;
        }
        public List<ServiceCallTechnician> Technicians
        {
            get => _Technicians;
            set => _Technicians = value;
        }
        public List<RouteModel> Routes
        {
            get => _Routes;
            set => _Routes = value;
        }
        public List<WarehouseModel> Warehouses
        {
            get => _Warehouses;
            set => _Warehouses = value;
        }
        public Dictionary<int, string> Accounts
        {
            get => _Accounts;
            set => _Accounts = value;
        }
        public List<TechnicianServiceCallProduct> AllServiceCallProducts
        {
            get => _AllServiceCallProducts;
            set => _AllServiceCallProducts = value;
        }
        public List<ServiceCallAsset> ServiceCallAssets
        {
            get => _ServiceCallAssets;
            set => _ServiceCallAssets = value;
        }
        /// <summary>
        /// The setter raises change events for both derived flags, so the "none found" and "found"
        /// views update once loading is over, even when the list did not change.
        /// </summary>
        public bool InitialRefreshComplete
        {
            get => _InitialRefreshComplete;
            set
            {
                _InitialRefreshComplete = value;
                RaisePropertyChanged(nameof(NoServiceCallsFound));
                RaisePropertyChanged(nameof(ServiceCallsFound));
            }
        }
        /// <summary>
        /// Before the first refresh ends both flags are false, so neither view shows. After it, an
        /// empty or null list turns on NoServiceCallsFound and a list with entries turns on
        /// ServiceCallsFound.
        /// </summary>
        public bool NoServiceCallsFound => InitialRefreshComplete && (_ServiceCalls == null || !_ServiceCalls.Any());
        public bool ServiceCallsFound => InitialRefreshComplete && !NoServiceCallsFound;
        /// <summary>
        /// Each read builds a new Command. Pressing Refresh always asks the server again, even when
        /// calls are already loaded.
        /// </summary>
        public ICommand RefreshCommand
        {
            get => new Command(async () => await OnRefreshCommand(true));
        }
        public ICommand SelectServiceCallCommand
        {
            // The command parameter must be a TechnicianServiceCallModel. Only its Id is passed
            // on, and the edit view looks the call up again by that Id.
            get => new Command<TechnicianServiceCallModel>(async serviceCall => await OnEditServiceCallCommand(serviceCall.Id));
        }
        public ICommand ViewLocationCommand
        {
            // The untyped parameter is cast to TechnicianServiceCallModel, so any other parameter
            // type throws here. The call's Longitude, Latitude and Address are passed to
            // OnNavigateMap in that order.
            get => new Command((serviceCall) =>
            {
                var _serviceCall = (TechnicianServiceCallModel)serviceCall;
                OnNavigateMap(_serviceCall.Longitude, _serviceCall.Latitude, _serviceCall.Address);
            });
        }

        /// <summary>
        /// A re-entry guard. It is set before the first await and cleared only in the finally
        /// block.
        /// </summary>
        private bool IsRefreshing;
        /// <summary>
        /// Fills ServiceCalls from the server and mirrors the calls' products and history into
        /// SQLite. In create mode it instead opens the editor for a new call (id 0). Every error
        /// path leaves ServiceCalls non-null, and the finally block always marks the initial
        /// refresh as complete.
        /// </summary>
        private async Task OnRefreshCommand(bool refreshFromServer = false)
        {

            if (IsRefreshing)
            {
                return;
            }

            IsRefreshing = true;

            IsBusy = true;

            // This await gives control back to the caller for 100 ms after IsBusy is set and
            // before the database and network work starts. Several methods below use the same
            // pattern.
            await Task.Delay(100);

            try
            {
                // Makes sure the service-call tables exist before any delete or insert below runs.
                Dal.CreateServiceTechnicianServiceCallTables();

                if (!Page.CreatingNewServiceCall)
                {
                    // The server is only asked when nothing is loaded yet or the caller forces it.
                    // So OnAppearing on a screen that already has calls does no network work.
                    if (_ServiceCalls == null ||
                        !_ServiceCalls.Any() ||
                        refreshFromServer)
                    {
                        // Any VendSys transaction still open, for example one left by the editor,
                        // is rolled back before the fetch. That drops uncommitted local edits and
                        // lets the BeginTransaction below start clean.
                        if (Dal.IsInTransaction(SqliteDbType.VendSys))
                        {
                            Dal.RollbackTransaction(SqliteDbType.VendSys);
                        }

                        var res = await App.Locator.WebClient.GetServiceCalls();
                        // A null response, a null Result and a non-success code are all handled
                        // the same way. The user sees an error that includes the server message
                        // when there is one, the current list is kept (or replaced with an empty
                        // list if it is null), and the method returns early.
                        if (res == null ||
                            res.Result == null ||
                            res.Response != ResponseCode.Success)
                        {
                            res = res ?? new Response<ServiceCalls>();

                            await ShowOkMessageAsync(Strings.Error, $"There was an error loading service calls" + (res != null && !string.IsNullOrEmpty(res.ErrorMessage) ? $": {res.ErrorMessage}" : ""));
                            await DebugInfo.WriteErrorLineAsync($"ServiceCallsViewModel OnRefreshCommand error" + (res != null && !string.IsNullOrEmpty(res.ErrorMessage) ? $": {res.ErrorMessage}" : ""), false);


                            ServiceCalls = _ServiceCalls ?? new List<TechnicianServiceCallModel>();

                            return;
                        }

                        // The calls' products and history go to the app's tables, where the
                        // editor reads them.
                        Dal.BeginTransaction(SqliteDbType.VendSys);
                        Dal.DeleteServiceCallProducts();
                        Dal.InsertServiceCallProducts((res.Result.ServiceCallProductList ?? new List<TechnicianServiceCallProduct>()).ToArray());
                        Dal.DeleteServiceCallHistory();
                        Dal.InsertServiceCallHistory((res.Result.ServiceCallHistory ?? new List<TechnicianServiceCallHistoryItem>()).ToArray());
                        Dal.CommitTransaction(SqliteDbType.VendSys);

                        // The complaints list is taken as the server sent it, with no null
                        // fallback, while technicians and statuses fall back to empty lists.
                        ServiceCalls = res.Result.ServiceCallList;
                        Complaints = res.Result.ServiceCallComplaints;
                        Technicians = res.Result.Technicians ?? new List<ServiceCallTechnician>();
                        ServiceCallStatuses = res.Result.ServiceCallStatuses ?? new List<ServiceCallStatus>();
                        // Users without the ServiceCallClosing permission get no closing statuses,
                        // so the editor cannot offer a status that closes the call.
                        if (!HasPermission(Permission.ServiceCallClosing))
                        {
                            ServiceCallStatuses = ServiceCallStatuses.Where(s => !s.IsClosingStatus).ToList();
                        }
                    }
                }
                else if (Page.CreatingNewServiceCall)
                {
                    await OnEditServiceCallCommand(0);
                }

                // The refresh button only shows after a run that did not throw.
                Page.RefreshButton.IsVisible = true;
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync("Error", Page.CreatingNewServiceCall ? $"Creating service a call resulted in an error: {ex.Message}" : $"Refreshing service calls resulted in an error: {ex.Message}");
                await DebugInfo.WriteErrorLineAsync($"ServiceCallsViewModel OnRefreshCommand{(Page.CreatingNewServiceCall ? " (creating a new service call) " : "")} error: " + ex.ToString(), false);

                // If creating a new call fails, the create flow is closed and the method returns
                // without touching ServiceCalls. The finally block still clears the busy and
                // refreshing flags.
                if (Page.CreatingNewServiceCall)
                {
                    await CloseCreateNewServiceCall(true);
                    return;
                }

                ServiceCalls = _ServiceCalls ?? new List<TechnicianServiceCallModel>();
            }
            finally
            {
                IsBusy = false;
                IsRefreshing = false;
                InitialRefreshComplete = true;
            }
        }

        private bool IsStartingEditingServiceCall;
        /// <summary>
        /// Opens the edit view for serviceCallId, using 0 for a new call. The view gets this view
        /// model so it can call OnLoadServiceCallCommand and the Refresh* and save methods. A
        /// second tap while a push is in progress is ignored.
        /// </summary>
        public async Task OnEditServiceCallCommand(int serviceCallId)
        {
            if (IsStartingEditingServiceCall)
            {
                return;
            }

            IsStartingEditingServiceCall = true;

            try
            {
                IsBusy = true;

                await Task.Delay(100);

                var serviceCallEditView = new ServiceCallEditView(this, serviceCallId);

                // The navigation push is run on the main thread because this method can be resumed
                // off it after the delay.
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await Nav.PushAsync(serviceCallEditView);
                });
            }
            catch (Exception e)
            {
                await HandleExceptionAsync(e, nameof(OnEditServiceCallCommand));
            }
            finally
            {
                IsBusy = false;
                IsStartingEditingServiceCall = false;
            }
        }

        /// <summary>
        /// Fills SelectedServiceCall and the lookup lists the editor needs. In create mode it
        /// builds a blank call from GetNewServiceCallDetails. Otherwise it takes the call from
        /// ServiceCalls and loads causes, corrections, products, history, assets, routes and
        /// photos, caching causes and corrections in SQLite inside one transaction that is
        /// committed only if every required step succeeds.
        /// </summary>
        public async Task OnLoadServiceCallCommand(int serviceCallId)
        {
            bool dalTransactionStarted = false;
            IDataAccess dal = null;
            // The flag is read once at the start, so the branch taken does not change if the page
            // flag changes while the method is awaiting.
            var creatingNew = Page.CreatingNewServiceCall;

            try
            {
                IsBusy = true;

                await Task.Delay(100);

                var webClient = App.Locator.WebClient;
                dal = Dal;

                if (creatingNew)
                {
                    var newSC = await webClient.GetNewServiceCallDetails();
                    if (newSC == null ||
                      newSC.Result == null ||
                      newSC.Response != ResponseCode.Success)
                    {
                        newSC = newSC ?? new Response<NewServiceCallDetails>();
                        await ShowOkMessageAsync(Strings.Error, "There was an error loading new service call details. " + (!string.IsNullOrWhiteSpace(newSC.ErrorMessage) ? $"error: {newSC.ErrorMessage}" : ""));
                        await CloseCreateNewServiceCall(true);
                        return;
                    }

                    // Warehouses, accounts, statuses and technicians are all required. If any of
                    // them is null or empty, an error is shown and the create flow is closed.
                    // Complaints and contacts may be missing and fall back to empty lists.
                    if(newSC.Result.Warehouses == null || !newSC.Result.Warehouses.Any())
                    {
                        await ShowOkMessageAsync(Strings.Error, "There was an error loading new service call warehouses");
                        await CloseCreateNewServiceCall(true);
                        return;
                    }
                    // Each Key/Value pair of the warehouse result becomes a WarehouseModel with Id
                    // = Key and Description = Value.
                    Warehouses = newSC.Result.Warehouses.Select(w => new WarehouseModel { Id = w.Key, Description = w.Value }).ToList();

                    if (newSC.Result.Accounts == null || !newSC.Result.Accounts.Any())
                    {
                        await ShowOkMessageAsync(Strings.Error, "There was an error loading new service call accounts");
                        await CloseCreateNewServiceCall(true);
                        return;
                    }
                    Accounts = newSC.Result.Accounts;

                    if (newSC.Result.Statuses == null || !newSC.Result.Statuses.Any())
                    {
                        await ShowOkMessageAsync(Strings.Error, "There was an error loading new service call statuses");
                        await CloseCreateNewServiceCall(true);
                        return;
                    }
                    ServiceCallStatuses = newSC.Result.Statuses;
                    if (!HasPermission(Permission.ServiceCallClosing))
                    {
                        ServiceCallStatuses = ServiceCallStatuses.Where(s => !s.IsClosingStatus).ToList();
                    }

                    if (newSC.Result.Technicians == null || !newSC.Result.Technicians.Any())
                    {
                        await ShowOkMessageAsync(Strings.Error, "There was an error loading new service call technicians");
                        await CloseCreateNewServiceCall(true);
                        return;
                    }
                    Technicians = newSC.Result.Technicians;

                    Complaints = newSC.Result.Complaints ?? new List<TechnicianServiceCallComplaint>();

                    AccountContacts = newSC.Result.Contacts ?? new List<ServiceCallAccountContact>();

                    var now = DateTime.Now;

                    // The new call takes its Id from the local database, starts with status 1 and
                    // the current user as technician, and uses the same time for both the incident
                    // and created dates. The details tab button is disabled and the products and
                    // history buttons are enabled, the same as for an existing call below.
                    var serviceCall = new TechnicianServiceCallModel()
                    {
                        IsForAccount = true,
                        Id = dal.GetNextAvailableServiceCallId(),
                        DetailsViewTabButtonEnabled = false,
                        ProductsViewTabButtonEnabled = true,
                        HistoryViewTabButtonEnabled = true,
                        IncidentDate = now,
                        DateCreated = now,
                        StatusId = 1,
                        TechnicianId = VendsysUser.UserSession.UserId
                    };

                    serviceCall.Photos = new ObservableCollection<ServiceCallPhoto>();

                    SelectedServiceCall = serviceCall;
                }
                else
                {
                    // First throws if no loaded call has this id, and ServiceCallComplaintId.Value
                    // throws if the call has no complaint. Either error ends in the catch block,
                    // which shows the message.
                    var serviceCall = ServiceCalls.First(c => c.Id == serviceCallId);

                    var causesRes = await webClient.GetServiceCallCauses(serviceCall.ServiceCallComplaintId.Value);
                    // A response with success but a null Result still counts as success here and
                    // gives an empty causes list, which replaces the cached causes for that
                    // complaint.
                    if (causesRes != null && 
                        causesRes.Response == ResponseCode.Success)
                    {
                        var causes = (causesRes.Result ?? new ObservableCollection<TechnicianServiceCallCause>()).ToList();

                        // The transaction opened here covers the causes and corrections cache
                        // writes. dalTransactionStarted tells the catch block whether a rollback
                        // is needed.
                        dal.BeginTransaction(SqliteDbType.VendSys);
                        dalTransactionStarted = true;
                        dal.DeleteServiceCallCauses(serviceCall.ServiceCallComplaintId.GetValueOrDefault());
                        dal.InsertServiceCallCauses(causes.ToArray());
                        
                        this.Causes = causes;

                        var corrections = new List<TechnicianServiceCallCorrection>();
                        // Corrections are only fetched when the call already has a cause.
                        // Otherwise the Corrections property keeps whatever it held before.
                        if (serviceCall.CauseId.GetValueOrDefault() > 0)
                        {
                            var correctionsRes = await webClient.GetServiceCallCorrections(serviceCall.CauseId.Value);
                            if (correctionsRes != null && correctionsRes.Response == ResponseCode.Success)
                            {
                                corrections = (correctionsRes.Result ?? new ObservableCollection<TechnicianServiceCallCorrection>()).ToList();

                                dal.DeleteServiceCallCorrections(serviceCall.CauseId.GetValueOrDefault());
                                dal.InsertServiceCallCorrections(corrections.ToArray());

                                this.Corrections = corrections;
                            }
                            else
                            {
                                // A failed corrections fetch is fatal for the load: the cause
                                // writes above are rolled back and SelectedServiceCall is not
                                // changed.
                                correctionsRes = correctionsRes ?? new Response<ObservableCollection<TechnicianServiceCallCorrection>>();
                                await ShowOkMessageAsync("Error", $"There was an error getting service call cause corrections" + (!string.IsNullOrWhiteSpace(correctionsRes.ErrorMessage) ? $" {correctionsRes.ErrorMessage}" : ""));
                                dal.RollbackTransaction(SqliteDbType.VendSys);
                                dalTransactionStarted = false;
                                return;
                            }
                        }

                        // Products and history come from the tables that OnRefreshCommand filled,
                        // not from a new server call.
                        serviceCall.Products = new ObservableCollection<TechnicianServiceCallProduct>(Dal.GetServiceCallProductsNew(serviceCall.Id));
                        LoadedServiceCallProducts = serviceCall.Products.Select(p => new TechnicianServiceCallProduct(p)).ToList();
                        serviceCall.History = Dal.GetServiceCallHistory(serviceCall.Id) ?? new List<TechnicianServiceCallHistoryItem>();
                        serviceCall.DetailsViewTabButtonEnabled = false;
                        serviceCall.ProductsViewTabButtonEnabled = true;
                        serviceCall.HistoryViewTabButtonEnabled = true;
                        // A machine can be picked only when the call has no asset (null or an id
                        // of 0 or less). Only then is the asset list loaded below.
                        serviceCall.MachineSelectable = !serviceCall.AssetId.HasValue || serviceCall.AssetId.GetValueOrDefault() <= 0;
                        // Email updates start turned on when, and only when, the call already has
                        // a contact email address.
                        serviceCall.EmailAccountContactUpdates = !string.IsNullOrEmpty(serviceCall.ContactEmailAddress);
                        SelectedServiceCall = serviceCall;

                        if(serviceCall.MachineSelectable)
                        {
                            // A call with a warehouse gets that warehouse's machines. Otherwise
                            // assets are searched by account and location with route 0. Inactive,
                            // remote-monitored-only and menu-only filtering are all turned off.
                            var assetsRes = serviceCall.WarehouseId.GetValueOrDefault() > 0 ? 
                                            await webClient.GetServiceCallWarehouseMachines(serviceCall.WarehouseId.GetValueOrDefault(), false) :
                                            await webClient.SearchServiceCallAssets(0, serviceCall.AccountId.GetValueOrDefault(), serviceCall.LocationId.GetValueOrDefault(), false, false, false);
                            if (assetsRes == null ||
                                assetsRes.Result == null ||
                                assetsRes.Response != ResponseCode.Success)
                            {
                                assetsRes = assetsRes ?? new Response<ObservableCollection<ServiceCallAsset>>();
                                await ShowOkMessageAsync("Error", $"There was an error getting service call asset" + (!string.IsNullOrWhiteSpace(assetsRes.ErrorMessage) ? $" {assetsRes.ErrorMessage}" : ""));
                                dal.RollbackTransaction(SqliteDbType.VendSys);
                                dalTransactionStarted = false;
                                return;
                            }

                            ServiceCallAssets = assetsRes.Result.ToList();
                        }

                        // Routes are cleared first, so a call with no account (id 0 or less) shows
                        // no routes and does not keep the previous call's routes.
                        Routes = new List<RouteModel>();
                        if (serviceCall.AccountId.GetValueOrDefault() > 0)
                        {
                            var routesRes = await webClient.GetServiceCallAccountRoutes(serviceCall.AccountId.Value, false);
                            if (routesRes == null ||
                                routesRes.Result == null ||
                                routesRes.Response != ResponseCode.Success)
                            {
                                routesRes = routesRes ?? new Response<ObservableCollection<RouteModel>>();
                                await ShowOkMessageAsync("Error", $"There was an error getting service call routes" + (!string.IsNullOrWhiteSpace(routesRes.ErrorMessage) ? $" {routesRes.ErrorMessage}" : ""));
                                dal.RollbackTransaction(SqliteDbType.VendSys);
                                dalTransactionStarted = false;
                                return;
                            }

                            Routes = routesRes.Result.ToList();
                        }

                        // Photos are not required. On failure the user sees a message and loading
                        // goes on, and the line after the branch makes sure Photos is never null.
                        var photosRes = await webClient.GetServiceCallPhotos(serviceCall.Id);
                        if (photosRes == null ||
                            photosRes.Response != ResponseCode.Success)
                        {
                            photosRes = photosRes ?? new Response<ObservableCollection<ServiceCallPhoto>>();
                            await ShowOkMessageAsync("Error", $"There was an error getting service call photos" + (!string.IsNullOrWhiteSpace(photosRes.ErrorMessage) ? $" {photosRes.ErrorMessage}" : ""));
                        }
                        else
                        {
                            serviceCall.Photos = photosRes.Result;
                        }

                        serviceCall.Photos = serviceCall.Photos ?? new ObservableCollection<ServiceCallPhoto>();

                        // The commit is reached only after the cause and correction writes and all
                        // the required fetches have succeeded.
                        dal.CommitTransaction(SqliteDbType.VendSys);
                        dalTransactionStarted = false;
                    }
                    else
                    {
                        // When fetching causes fails, nothing is written and SelectedServiceCall
                        // is not changed.
                        await ShowOkMessageAsync("Error", "There was an error getting service call complaint causes");
                    }
                }
            }
            catch (Exception e)
            {
                // A rollback only happens when this method's own transaction is still open. Paths
                // that already rolled back have cleared the flag.
                if(dal != null && dalTransactionStarted)
                {
                    dal.RollbackTransaction(SqliteDbType.VendSys);
                }
                await ShowOkMessageAsync("Error", "There was an error: " + e.Message);
                await DebugInfo.WriteErrorLineAsync($"ServiceCallsViewModel OnEditServiceCallCommand error: " + e.ToString(), false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Leaves create mode by pushing the login menu page, and does nothing when not creating.
        /// Page.ClosingCreateNewServiceCall is set first so the page can tell this navigation
        /// apart. When errorEncountered is true, an error during that navigation is not reported,
        /// so only the error that caused the close is shown.
        /// </summary>
        public async Task CloseCreateNewServiceCall(bool errorEncountered = false)
        {
            if (Page.CreatingNewServiceCall)
            {
                Page.ClosingCreateNewServiceCall = true;

                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    try
                    {
                        IsBusy = true;


                        await Task.Delay(100);

                        await Application.Current.MainPage.Navigation.PushAsync(App.Locator.VendSysLoginMenuPage, true);
                    }
                    catch (Exception e)
                    {
                        if (!errorEncountered)
                        {
                            await HandleExceptionAsync(e, nameof(CloseCreateNewServiceCall));
                        }
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                });
            }
        }

        /// <summary>
        /// Merges the server's corrections for a cause into the locally cached ones and rewrites
        /// the cache. Records are matched on id plus trimmed, upper-cased description. Local
        /// records are always kept, and a server record is appended only when no local record has
        /// the same key. If a transaction is already open, the method works inside it and leaves
        /// the commit or rollback to the code that opened it.
        /// </summary>
        public async Task RefreshCorrections(int causeId)
        {
            var dal = Dal;
            IWebClient webClient = null;
            var transactionStarted = false;
            var wasInTransaction = dal.IsInTransaction(SqliteDbType.VendSys);

            try
            {
                webClient = App.Locator.WebClient;

                // When causeId is 0 or less, no server call is made, apiCorrections stays empty,
                // and the cache for that id is rewritten with just its existing rows.
                var correctionsRes = causeId > 0 ? await webClient.GetServiceCallCorrections(causeId): null;
                var apiCorrections = new List<TechnicianServiceCallCorrection>();
                if (causeId > 0 &&
                    correctionsRes != null &&
                    correctionsRes.Response == ResponseCode.Success)
                {
                    apiCorrections = (correctionsRes.Result ?? new ObservableCollection<TechnicianServiceCallCorrection>()).ToList();
                }
                else if (causeId > 0)
                {
                    if (correctionsRes == null ||
                        correctionsRes.Response != ResponseCode.Success)
                    {
                        await ShowOkMessageAsync(Strings.Error, "Could not get service call corrections");
                        return;
                    }
                }

                if(!wasInTransaction)
                {
                    dal.BeginTransaction(SqliteDbType.VendSys);
                }
                transactionStarted = true;
                var allCorrections = dal.GetServiceCallCorrections(causeId) ?? new List<TechnicianServiceCallCorrection>();

                // Builds the keys. For example, a local record 5 " Leak " gives "5_LEAK". A server
                // record 5 "leak" gives the same key and is skipped, while server record 9 "Reset
                // board" gives "9_RESET BOARD" and is appended. A null Description throws and goes
                // to the catch block.
                var existingCorrectionIds = allCorrections.Select(c => $"{c.Id}_{c.Description.Trim().ToUpper()}").ToArray();
                // Sorting with the default comparer is needed because Array.BinarySearch below
                // uses the same comparer and only works on an array sorted that way.
                Array.Sort(existingCorrectionIds);

                foreach (var apiCorrection in apiCorrections)
                {
                    if (Array.BinarySearch(existingCorrectionIds, $"{apiCorrection.Id}_{apiCorrection.Description.Trim().ToUpper()}") < 0)
                    {
                        allCorrections.Add(apiCorrection);
                    }
                }

                // Deleting and then reinserting the merged list replaces the cached rows for this
                // cause in one step, and both steps sit in the same transaction.
                dal.DeleteServiceCallCorrections(causeId);
                dal.InsertServiceCallCorrections(allCorrections.ToArray());

                Corrections = allCorrections;
                
                if(!wasInTransaction)
                {
                    dal.CommitTransaction(SqliteDbType.VendSys);
                }
            }
            catch (Exception e)
            {
                // A rollback is done only when this method began the transaction, so an outer
                // transaction is left for its owner.
                if(dal != null && transactionStarted && !wasInTransaction)
                {
                    dal.RollbackTransaction(Cytatra.VendSysMobileX.Services.SqliteDbType.VendSys);
                }
                await ShowOkMessageAsync(Strings.Error, $"Error refreshing service call corrections: {e.Message}");
                DebugInfo.WriteErrorLine($"ServiceCallsViewModel RefreshCorrections error: {e.ToString()}", false);
            }
        }

        /// <summary>
        /// Works the same way as RefreshCorrections but for all complaints, with no parent id. It
        /// always begins and commits its own transaction, and any failure to fetch shows a message
        /// and changes nothing.
        /// </summary>
        public async Task RefreshComplaints()
        {
            IDataAccess dal = null;
            var transactionStarted = false;

            try
            {
                var webClient = App.Locator.WebClient;
                dal = Dal;

                var complaintsRes = await webClient.GetServiceCallComplaints();
                var apiComplaints = new List<TechnicianServiceCallComplaint>();
                if (complaintsRes != null &&
                    complaintsRes.Response == ResponseCode.Success)
                {
                    apiComplaints = (complaintsRes.Result ?? new ObservableCollection<TechnicianServiceCallComplaint>()).ToList();
                }
                else if (complaintsRes == null ||
                        complaintsRes.Response != ResponseCode.Success)
                {
                    await ShowOkMessageAsync(Strings.Error, "Could not get service call complaints");
                    return;
                }


                dal.BeginTransaction(SqliteDbType.VendSys);
                transactionStarted = true;

                var allComplaints = dal.GetServiceCallComplaintsNew() ?? new List<TechnicianServiceCallComplaint>();

                var existingComplaintIds = allComplaints.Select(c => $"{c.Id}_{c.Description.Trim().ToUpper()}").ToArray();
                Array.Sort(existingComplaintIds);

                foreach (var apiComplaint in apiComplaints)
                {
                    // A server complaint is added only when its id_DESCRIPTION key is not found
                    // among the cached ones. Locally created and edited complaints stay in the
                    // list that gets reinserted.
                    if (Array.BinarySearch(existingComplaintIds, $"{apiComplaint.Id}_{apiComplaint.Description.Trim().ToUpper()}") < 0)
                    {
                        allComplaints.Add(apiComplaint);
                    }
                }

                dal.DeleteServiceCallComplaints();
                dal.InsertServiceCallComplaints(allComplaints.ToArray());
                Complaints = allComplaints;

                dal.CommitTransaction(SqliteDbType.VendSys);
            }
            catch (Exception e)
            {
                if(dal != null && transactionStarted)
                {
                    dal.RollbackTransaction(SqliteDbType.VendSys);
                }
                await ShowOkMessageAsync(Strings.Error, $"Error refreshing service call complaints: {e.Message}");
                DebugInfo.WriteErrorLine($"ServiceCallsViewModel RefreshComplaints error: {e.ToString()}", false);
            }
        }

        /// <summary>
        /// Merges the causes for one complaint, the same way as RefreshCorrections. A complaintId
        /// of 0 or less skips the server call. An already open transaction is joined and not
        /// committed or rolled back here.
        /// </summary>
        public async Task RefreshCauses(int complaintId)
        {
            IDataAccess dal = null;
            IWebClient webClient = null;
            var transactionStarted = false;

            try
            {
                webClient = App.Locator.WebClient;
                dal = Dal;

                var causesRes = complaintId > 0 ? await webClient.GetServiceCallCauses(complaintId) : null;
                var apiCauses = new List<TechnicianServiceCallCause>();
                if (complaintId > 0 &&
                    causesRes != null &&
                    causesRes.Response == ResponseCode.Success)
                {
                    apiCauses = (causesRes.Result ?? new ObservableCollection<TechnicianServiceCallCause>()).ToList();
                }
                else if (complaintId > 0)
                {
                    if (causesRes == null ||
                        causesRes.Response != ResponseCode.Success)
                    {
                        await ShowOkMessageAsync(Strings.Error, "Could not get service call causes");
                        return;
                    }
                }
                
                // The transaction state is checked only after a successful fetch, so a failed
                // fetch returns before any database work.
                var wasInTransaction = dal.IsInTransaction(SqliteDbType.VendSys);
                if (!wasInTransaction)
                {
                    dal.BeginTransaction(SqliteDbType.VendSys);
                    transactionStarted = true;
                }

                var allCauses = dal.GetServiceCallCauses(complaintId) ?? new List<TechnicianServiceCallCause>();

                var existingCauseIds = allCauses.Select(c => $"{c.Id}_{c.Description.Trim().ToUpper()}").ToArray();
                Array.Sort(existingCauseIds);

                foreach (var apiCause in apiCauses)
                {
                    if (Array.BinarySearch(existingCauseIds, $"{apiCause.Id}_{apiCause.Description.Trim().ToUpper()}") < 0)
                    {
                        allCauses.Add(apiCause);
                    }
                }

                dal.DeleteServiceCallCauses(complaintId);
                dal.InsertServiceCallCauses(allCauses.ToArray());
                this.Causes = allCauses;

                if (!wasInTransaction)
                {
                    dal.CommitTransaction(SqliteDbType.VendSys);
                }
            }
            catch (Exception e)
            {
                if(dal != null && transactionStarted)
                {
                    dal.RollbackTransaction(Cytatra.VendSysMobileX.Services.SqliteDbType.VendSys);
                }
                await ShowOkMessageAsync(Strings.Error, $"Error refreshing service call causes: {e.Message}");
                DebugInfo.WriteErrorLine($"ServiceCallsViewModel RefreshCauses error: {e.ToString()}", false);
            }
        }

        /// <summary>
        /// Replaces Technicians with the server list. On failure the current list is kept and a
        /// message is shown.
        /// </summary>
        public async Task RefreshTechnicians()
        {
            var techsRes = await App.Locator.WebClient.GetServiceCallTechnicians();
            if (techsRes != null &&
                techsRes.Result != null &&
                techsRes.Response == ResponseCode.Success)
            {
                Technicians = (techsRes.Result ?? new ObservableCollection<ServiceCallTechnician>()).ToList();
            }
            else
            {
                await ShowOkMessageAsync("Error", "There was an error getting service call technicians");
            }
        }

        public async Task RefreshRoutes()
        {
            // Needs SelectedServiceCall to be set and to have an AccountId: .Value throws when the
            // id is null, and there is no catch in this method. A failed fetch keeps the current
            // Routes.
            var routesRes = await App.Locator.WebClient.GetServiceCallAccountRoutes(SelectedServiceCall.AccountId.Value, false);
            if (routesRes != null &&
                routesRes.Result != null &&
                routesRes.Response == ResponseCode.Success)
            {
                Routes = (routesRes.Result ?? new ObservableCollection<RouteModel>()).ToList();
            }
            else
            {
                await ShowOkMessageAsync("Error", "There was an error getting service call technicians");
            }
        }

        /// <summary>
        /// Reloads the routes and then the assets after the account is changed on a new call. If
        /// loading routes fails, the method returns before searching assets. Missing ids are sent
        /// as 0.
        /// </summary>
        public async Task RefreshNewServiceCallAccountDetails()
        {
            var webClient = App.Locator.WebClient;
            var routesRes = await webClient.GetServiceCallAccountRoutes(SelectedServiceCall.AccountId.GetValueOrDefault(), false);
            if (routesRes != null &&
                routesRes.Result != null &&
                routesRes.Response == ResponseCode.Success)
            {
                Routes = (routesRes.Result ?? new ObservableCollection<RouteModel>()).ToList();
            }
            else
            {
                await ShowOkMessageAsync("Error", "There was an error getting service call technicians");
                return;
            }

            // Assets are searched using the call's route, account and location, so the route
            // picked on the new call narrows the result.
            var assetRes = await webClient.SearchServiceCallAssets(SelectedServiceCall.RouteId.GetValueOrDefault(), SelectedServiceCall.AccountId.GetValueOrDefault(), SelectedServiceCall.LocationId.GetValueOrDefault(), false, false, false);
            if (assetRes == null ||
                assetRes.Result == null ||
                assetRes.Response != ResponseCode.Success)
            {
                assetRes = assetRes ?? new Response<ObservableCollection<ServiceCallAsset>>();
                await ShowOkMessageAsync("Error", $"There was an error getting service call assets" + (!string.IsNullOrWhiteSpace(assetRes.ErrorMessage) ? $" {assetRes.ErrorMessage}" : ""));
                return;
            }

            ServiceCallAssets = assetRes.Result.ToList();
        }

        /// <summary>
        /// Routes are cleared because a warehouse call has no account routes. Then the asset list
        /// is replaced with that warehouse's machines, or kept as it is if the fetch fails.
        /// </summary>
        public async Task RefreshNewServiceCallWarehouseDetails()
        {
            var webClient = App.Locator.WebClient;

            Routes = new List<RouteModel>();

            var assetRes = await webClient.GetServiceCallWarehouseMachines(SelectedServiceCall.WarehouseId.GetValueOrDefault(), false);
            if (assetRes == null ||
                assetRes.Result == null ||
                assetRes.Response != ResponseCode.Success)
            {
                assetRes = assetRes ?? new Response<ObservableCollection<ServiceCallAsset>>();
                await ShowOkMessageAsync("Error", $"There was an error getting service call assets" + (!string.IsNullOrWhiteSpace(assetRes.ErrorMessage) ? $" {assetRes.ErrorMessage}" : ""));
                return;
            }

            ServiceCallAssets = assetRes.Result.ToList();
        }

        /// <summary>
        /// Sends the selected call with its product changes and every locally added or edited
        /// complaint, cause and correction to the server. When the save succeeds, or when the
        /// server reports that updates synced successfully, an existing call's editor is closed and
        /// the list is reloaded from the server. A new call's editor stays open.
        /// </summary>
        public async Task OnUpdateServiceCallDetails()
        {
            try
            {
                IsBusy = true;

                await Task.Delay(100);

                var dal = Dal;

                var model = new UpdateServiceCallDetailsModel();

                // The model holds the same SelectedServiceCall object, so the product list that is
                // rebuilt further down is part of what gets sent.
                model.ServiceCall = SelectedServiceCall;

                var cachedNewComplaints = dal.GetServiceCallComplaintsNew();
                // Records with an id below 0 and records marked IsEdited are both sent. A record
                // that is both new and edited is the same instance added twice, and Distinct drops
                // the second entry. Causes and corrections below are collected the same way across
                // all complaints and causes.
                var newComplaints = cachedNewComplaints
                    .Where(c => c.Id < 0)
                    .ToList();
                newComplaints.AddRange(cachedNewComplaints.Where(c => c.IsEdited));
                model.NewServiceCallComplaints = newComplaints.Distinct().ToArray();

                var cachedNewCauses = dal.GetServiceCallCauses();
                var newCauses = cachedNewCauses
                    .Where(c => c.Id < 0)
                    .ToList();
                newCauses.AddRange(cachedNewCauses.Where(c => c.IsEdited));
                model.NewServiceCallCauses = newCauses.Distinct().ToArray();

                var cachedNewCorrections = dal.GetServiceCallCorrections();
                var newCorrections = cachedNewCorrections
                    .Where(c => c.Id < 0)
                    .ToList();
                newCorrections.AddRange(cachedNewCorrections.Where(c => c.IsEdited));
                model.NewServiceCallCorrections = newCorrections.Distinct().ToArray();


                var allProducts = SelectedServiceCall.Products ?? new ObservableCollection<TechnicianServiceCallProduct>();
                // Disabled copies appended by an earlier save attempt are taken out before the list is rebuilt.
                var loadedProducts = LoadedServiceCallProducts ?? new List<TechnicianServiceCallProduct>();
                for (int i = allProducts.Count - 1; i >= 0; i--)
                {
                    if (loadedProducts.Any(l => ReferenceEquals(l, allProducts[i])))
                    {
                        allProducts.RemoveAt(i);
                    }
                }
                // Every product still in the call's list is marked enabled before disabled copies
                // are added to it.
                allProducts.ToList().ForEach(p => p.Enabled = true);

                var productIds = allProducts.Select(p => p.ProductId).ToArray();

                //readd existing disabled olde ones to send back
                foreach (var existingProduct in LoadedServiceCallProducts ?? new List<TechnicianServiceCallProduct>())
                {
                    if(!productIds.Contains(existingProduct.ProductId))
                    {
                        existingProduct.Enabled = false;
                        allProducts.Add(existingProduct);
                    }
                }

                SelectedServiceCall.Products = allProducts;

                var res = await App.Locator.WebClient.SaveServiceCallUpdates(model);

                await DebugInfo.SyncDebugInfo();

                var syncingSuccessful = false;
                if (res == null ||
                    res.Response != ResponseCode.Success)
                {
                    // A failure response whose message contains "updates synced successfully"
                    // (compared in upper case) is counted as a success, and its message is shown
                    // as a warning instead of an error.
                    var isSycingSuccessfulResponse = (res?.ErrorMessage ?? string.Empty).ToUpper().Contains("updates synced successfully".ToUpper());
                    syncingSuccessful = isSycingSuccessfulResponse;
                    await ShowOkMessageAsync(isSycingSuccessfulResponse ? Strings.Warning : Strings.Error, res?.ErrorMessage);
                }

                syncingSuccessful = syncingSuccessful || (res != null && res.Response == ResponseCode.Success);

                // The editor is popped before the refresh. The forced refresh then rolls back any
                // open local transaction and reloads calls, products and history from the server.
                if (syncingSuccessful &&
                    !Page.CreatingNewServiceCall)
                {
                    await OnCloseServiceCallEditor();
                    await OnRefreshCommand(true);
                }
            }
            catch (Exception e)
            {
                await HandleExceptionAsync(e, nameof(OnUpdateServiceCallDetails));
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// A new call is cancelled by closing the create flow. An existing call is cancelled by
        /// popping the editor and forcing a server refresh, which drops local changes that were
        /// never saved.
        /// </summary>
        public async Task OnCancelEditServiceCall()
        {
            if(Page.CreatingNewServiceCall)
            {
                await CloseCreateNewServiceCall(false);
            }
            else
            {
                await OnCloseServiceCallEditor();
                await OnRefreshCommand(true);
            }
        }

        private async Task OnCloseServiceCallEditor()
        {
            await Nav.PopAsync();
        }

        /// <summary>
        /// New ids come from the local database. OnUpdateServiceCallDetails treats ids below 0 as
        /// records that have not yet been sent.
        /// </summary>
        public int GetNewServiceCallComplaintId()
        {
            return Dal.GetNextAvailableServiceCallComplaintId();
        }
        public int GetNewServiceCallCauseId()
        {
            return Dal.GetNextAvailableServiceCallCauseId();
        }
        public int GetNewServiceCallCorrectionId()
        {
            return Dal.GetNextAvailableServiceCallCorrectionId();
        }

        /// <summary>
        /// Adds a complaint when id is null, or renames the complaint with that id. It does nothing
        /// when no call is selected or the text is blank. New text is trimmed, while text passed to
        /// the edit is stored as given. Errors are handled here and are not thrown to the caller.
        /// </summary>
        public void AddEditComplaint(string complaintDescription, int? id = null)
        {
            try
            {
                if (SelectedServiceCall != null &&
                    !string.IsNullOrWhiteSpace(complaintDescription))
                {
                    var dal = Dal;

                    if(id == null)
                    {
                        var complaint = new TechnicianServiceCallComplaint
                        {
                            Id = GetNewServiceCallComplaintId(),
                            Description = complaintDescription.Trim()
                        };

                        dal.InsertServiceCallComplaints(new[] { complaint });
                    }
                    else
                    {
                        dal.EditServiceCallComplaint(id.Value, complaintDescription);
                    }

                }
            }
            catch (Exception e)
            {
                this.HandleException(e, "AddNewComplaint");
            }
        }
        public void AddEditCause(string causeDescription, int? id = null)
        {
            try
            {
                if (SelectedServiceCall != null &&
                    !string.IsNullOrWhiteSpace(causeDescription))
                {
                    var dal = Dal;

                    if (id == null)
                    {
                        // A new cause is linked to the selected call's current complaint, or to
                        // complaint 0 if the call has none, and starts active.
                        var cause = new TechnicianServiceCallCause
                        {
                            Id = GetNewServiceCallCauseId(),
                            Active = true,
                            ComplaintId = SelectedServiceCall.ServiceCallComplaintId.GetValueOrDefault(),
                            Description = causeDescription.Trim()
                        };

                        dal.InsertServiceCallCause(cause);
                    }
                    else
                    {
                        dal.EditServiceCallCause(id.Value, causeDescription);
                    }
                }
            }
            catch (Exception e)
            {
                this.HandleException(e, "AddNewCause");
            }
        }
        public void AddEditCorrection(string correctionDescription, int? id = null)
        {
            try
            {
                if (SelectedServiceCall != null &&
                    !string.IsNullOrWhiteSpace(correctionDescription))
                {
                    var dal = Dal;

                    if (id == null)
                    {
                        // A new correction is linked to the selected call's current cause, or to
                        // cause 0 if there is none, and starts active.
                        var record = new TechnicianServiceCallCorrection
                        {
                            Id = GetNewServiceCallCorrectionId(),
                            Active = true,
                            CauseId = SelectedServiceCall.CauseId.GetValueOrDefault(),
                            Description = correctionDescription.Trim()
                        };

                        dal.InsertServiceCallCorrection(record);
                    }
                    else
                    {
                        dal.EditServiceCallCorrection(id.Value, correctionDescription);
                    }
                }
            }
            catch (Exception e)
            {
                this.HandleException(e, "AddNewCorrection");
            }
        }

        /// <summary>
        /// Loads the full product catalogue once and caches it. While AllServiceCallProducts has
        /// entries, later calls return true without asking the server. SetViewId is run on every
        /// product that was just loaded.
        /// </summary>
        public async Task<bool> LoadAllServiceCallProducts()
        {
            try
            {
                if(AllServiceCallProducts == null ||
                    !AllServiceCallProducts.Any())
                {
                    var res = await App.Locator.WebClient.SearchServiceCallProducts();
                    if (res != null &&
                        res.Result != null &&
                        res.Response == ResponseCode.Success)
                    {
                        AllServiceCallProducts = res.Result.ToList();
                        AllServiceCallProducts.ForEach(p => p.SetViewId());
                        return true;
                    }
                    else
                    {
                        res = res ?? new Response<ObservableCollection<TechnicianServiceCallProduct>>();
                        await ShowOkMessageAsync("", "Error searching service call products" + (!string.IsNullOrWhiteSpace(res.ErrorMessage) ? $": {res.ErrorMessage}" : ""));
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                this.HandleException(e, "LoadAllServiceCallProducts");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces ServiceCallAssets with the search result and returns true. On a failed response
        /// it shows the server message and returns false, keeping the current assets.
        /// </summary>
        public async Task<bool> LoadAllAccountServiceCallAssets(int routeId, int accountId, int locationId, bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu)
        {
            try
            {
                var res = await App.Locator.WebClient.SearchServiceCallAssets(routeId, accountId, locationId, includeInactive, onlyRemoteMonitored, onlyAssetsWithMenu);
                if (res != null &&
                    res.Result != null &&
                    res.Response == ResponseCode.Success)
                {
                    ServiceCallAssets = res.Result.ToList();
                    return true;
                }
                else
                {
                    res = res ?? new Response<ObservableCollection<ServiceCallAsset>>();
                    await ShowOkMessageAsync("", "Error searching service call assets" + (!string.IsNullOrWhiteSpace(res.ErrorMessage) ? $": {res.ErrorMessage}" : ""));
                    return false;
                }
            }
            catch (Exception e)
            {
                this.HandleException(e, "LoadAllServiceCallAssets");
                return false;
            }
        }

        /// <summary>
        /// Same as the account search, but lists one warehouse's machines, with includeInactive
        /// passed on to the server.
        /// </summary>
        public async Task<bool> LoadAllWarehouseServiceCallAssets(int warehouseId, bool includeInactive)
        {
            try
            {
                var res = await App.Locator.WebClient.GetServiceCallWarehouseMachines(warehouseId, includeInactive);
                if (res != null &&
                    res.Result != null &&
                    res.Response == ResponseCode.Success)
                {
                    ServiceCallAssets = res.Result.ToList();
                    return true;
                }
                else
                {
                    res = res ?? new Response<ObservableCollection<ServiceCallAsset>>();
                    await ShowOkMessageAsync("", "Error searching service call assets" + (!string.IsNullOrWhiteSpace(res.ErrorMessage) ? $": {res.ErrorMessage}" : ""));
                    return false;
                }
            }
            catch (Exception e)
            {
                this.HandleException(e, "LoadAllWarehouseServiceCallAssets");
                return false;
            }
        }
    }
}
