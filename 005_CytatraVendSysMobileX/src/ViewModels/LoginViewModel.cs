/*
 * Drives the login screen for two kinds of sign-in: a driver login by route and PIN, and a VendSys
 * login by user name and password. When the page appears, warehouses are read from the local
 * database or, if it holds none, from the server. Choosing a warehouse stores it in Session and in
 * preferences, then loads that warehouse's route drivers and restores the last saved route. A
 * successful driver login writes the downloaded SQLite database, checks its integrity, refills the
 * local route and warehouse tables, can download product images, and pushes the driver menu. The
 * picker indexes, the enable flags and the busy flags are state shared by these steps, and both
 * logins lock the input controls until they finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Cytatra.VendSysMobileX.Extensions;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// View model for LoginPage. Its effects outlive the page, because it writes Session, DataCache
    /// and the preference store.
    /// </summary>
    public class LoginViewModel : ViewModel
    {
    const int RetryConnectionCount = 3; //Number of times to retry on connection error
    int RouteDriversLoadingSelectedWarehouseIndex = -1; //Keep track of selected warehouse which loadroutedrivers is working on

    /// <summary>
    /// Mirrors _selectedWarehouseIndex. As in the other two indexes, -1 means nothing is selected.
    /// </summary>
    private int _warehouseIndex = -1;
    private int _selectedWarehouseIndex = -1;
    private int _selectedDriverIndex = -1;

    private bool doDriverLogin;
    private bool doEmailLogin;
    private bool doVendSysLogin;
    public string vendSysUser;

    private bool _warehouseEnabled;
    private List<Warehouse> _warehouses;

    /// <summary>
    /// Set while the "VendSys Login Required" message is open. Repeated selections of a restricted
    /// warehouse then show one message at a time instead of stacking them.
    /// </summary>
    private bool vendSysLoginRequiredMessageVisible;
    private List<RouteDriver> _drivers;
    private bool _driverEnabled;

    private DateTime _scheduleDate;

    private string password;
    private bool updateProductImages;
    private bool _scheduleDateEnabled = true;
    private bool _pinEnabled = true;
    private bool _loginEnabled = true;
    private bool _refreshEnabled = true;
    private string _status;
    private string _pin;
    private readonly IWebClient _webClient;
    private readonly IDataAccess _dal;
    /// <summary>
    /// Used with RouteDriversLoadingSelectedWarehouseIndex to stop a second driver load for the
    /// same warehouse while one is running. A load for a different warehouse can still start.
    /// </summary>
    private bool IsLoadingRouteDrivers;

    public LoginPage Page { get; set; }

    public bool DoDriverLogin
    {
    get => doDriverLogin;

    set
    {
    doDriverLogin = value;
    RaisePropertyChanged("DoDriverLogin");
    }
    }

    public bool DoEmailLogin
    {
    get => doEmailLogin;

    set
    {
    doEmailLogin = value;
    RaisePropertyChanged("DoEmailLogin");
    }
    }

    /// <summary>
    /// Separate name for binding. The DoVendSysLogin setter raises its change event.
    /// </summary>
    public bool VendSysLoginVisible => DoVendSysLogin;

    public bool DoVendSysLogin
    {
    get => doVendSysLogin;

    set
    {
    doVendSysLogin = value;
    RaisePropertyChanged("DoVendSysLogin");
    RaisePropertyChanged("VendSysLoginVisible");
    }
    }

    public string VendSysUser
    {
    get => vendSysUser;

    set
    {
    vendSysUser = value;
    RaisePropertyChanged("VendSysUser");
    }
    }

    public string EmailAddress { get; set; }

    public string Password
    {
    get => password;
    set
    {
    password = value;
    RaisePropertyChanged("Password");
    }
    }

    /// <summary>
    /// These saved values are read from preferences on each access and are null when nothing was
    /// saved.
    /// </summary>
    private string SavedVendsysUser => Depends.Preferences.GetString("SavedVendsysUser", null);

    private string SavedEmail => Depends.Preferences.GetString("SavedLoginEmail", null);

    private string SavedPassword => Depends.Preferences.GetString("SavedLoginPassword", null);

    public string DriverLoginLabel => Strings.Login_DriverLogin;

    public string VendSysLoginLabel => Strings.VendSysLogin;

    public string Version => string.Format(Strings.Version, Depends.AppInfo.Version);

    public string Login => Strings.Login;

    public string Refresh => Strings.Refresh;

    /// <summary>
    /// Chooses the picker caption. While loading (WarehouseEnabled false) it shows the loading
    /// text. With 0 warehouses it shows the none text. With more than one it shows the choose text
    /// with the count, so 3 warehouses put 3 in the text. With exactly one warehouse, or a null
    /// list, it shows the plain Warehouse label.
    /// </summary>
    public string WarehouseLabel
    {
    get
    {
    if (!WarehouseEnabled)
    {
    return Strings.Login_LoadingWarehouses;
    }

     if (Warehouses != null)
     {
         if (Warehouses.Count == 0)
         {
             return Strings.Login_NoWarehouses;
         }

         if (Warehouses.Count > 1)
         {
             return string.Format(Strings.Login_ChooseWarehouse, Warehouses.Count);
         }
     }

     return Strings.Warehouse;
    }
    }

    public bool WarehouseEnabled
    {
    get => _warehouseEnabled;

    set
    {
    _warehouseEnabled = value;
    RaisePropertyChanged("WarehouseEnabled");
    RaisePropertyChanged("WarehouseLabel");
    }
    }

    /// <summary>
    /// Empty until a warehouse is selected. After that it uses the same cases as WarehouseLabel,
    /// based on DriverEnabled and the Drivers count.
    /// </summary>
    public string DriverLabel
    {
    get
    {
    if (SelectedWarehouseIndex < 0)
    {
    return string.Empty;
    }

     if (!DriverEnabled)
     {
         return Strings.Login_LoadingRouteDrivers;
     }

     if (Drivers != null)
     {
         if (Drivers.Count == 0)
         {
             return Strings.Login_NoDrivers;
         }

         if (Drivers.Count > 1)
         {
             return string.Format(Strings.Login_ChooseDriver, Drivers.Count);
         }
     }

     return Strings.Driver;
    }
    }

    public string EnterPIN => Strings.Login_EnterPIN;

    public string DriverLoginButtonText => Strings.Login_DriverLogin;

    public string VendSysLoginButtonText => Strings.VendSysLogin;

    public List<Warehouse> Warehouses
    {
    get => _warehouses;

    set
    {
    _warehouses = value;
    RaisePropertyChanged("Warehouses");
    RaisePropertyChanged("WarehouseLabel");
    }
    }

    /// <summary>
    /// This setter raises no change event. SelectedWarehouseIndex raises "WarehouseIndex" after it
    /// writes it.
    /// </summary>
    public int WarehouseIndex
    {
    get => _warehouseIndex;
    set
    {
    _warehouseIndex = value;
    }
    }

    /// <summary>
    /// A value of 0 or more must be a valid index into Warehouses, because it is used to index the
    /// list directly.
    /// </summary>
    public int SelectedWarehouseIndex
    {
    get => _selectedWarehouseIndex;
    set
    {
    _selectedWarehouseIndex = value;
    WarehouseIndex = _selectedWarehouseIndex;

     RaisePropertyChanged("WarehouseIndex");
     RaisePropertyChanged("SelectedWarehouse");

     if (value >= 0)
     {
         // In driver login, a warehouse flagged RequireVendSysLogin can't be chosen. The selection
         // is reset on the main thread and a message names the warehouse.
         if (!DoVendSysLogin && Warehouses[SelectedWarehouseIndex].RequireVendSysLogin)
         {
             var warehouse = Warehouses[SelectedWarehouseIndex].Description;

             Device.BeginInvokeOnMainThread(async () =>
             {
                 // Setting -1 re-enters this setter through its else branch, which clears the
                 // saved ids and Session.CurrentWarehouse.
                 SelectedWarehouseIndex = -1;
                 if (!vendSysLoginRequiredMessageVisible)
                 {
                     vendSysLoginRequiredMessageVisible = true;
                     await ShowOkMessageAsync("VendSys Login Required", warehouse + " requires VendSys Login.");
                     vendSysLoginRequiredMessageVisible = false;
                 }
                 Page.SelectedWarehouseLabel.Text = "Selected warehouse...";
             });
             // Returns before Session, the preferences or the driver list are touched for the
             // restricted warehouse.
             return;
         }

         if (Warehouses != null && Warehouses.Count() > SelectedWarehouseIndex)
         {
             Device.BeginInvokeOnMainThread(() =>
             {
                 Page.SelectedWarehouseLabel.Text = Warehouses[SelectedWarehouseIndex].Description;
             });
         }

         // The warehouse is kept in Session and its ids in preferences, so RefreshWarehouses can
         // select it again the next time the page loads.
         Session.CurrentWarehouse = Warehouses[SelectedWarehouseIndex];

         //Save Selected Warehouse
         Depends.Preferences.SaveInt("LastWarehouseId", Session.CurrentWarehouse.Id);
         Depends.Preferences.SaveInt("LastRegionId", Warehouses[SelectedWarehouseIndex].RegionId);

         // LoadRouteDrivers is async void, so this setter returns before the drivers arrive.
         LoadRouteDrivers();
     }
     else
     {
         //Clear Selected Warehouse
         Depends.Preferences.SaveInt("LastWarehouseId", -1);
         Depends.Preferences.SaveInt("LastRegionId", -1);

         Session.CurrentWarehouse = null;
         Device.BeginInvokeOnMainThread(() =>
         {
             Page.SelectedWarehouseLabel.Text = "Selected warehouse...";
         });
     }
    }
    }

    public List<RouteDriver> Drivers
    {
    get => _drivers;

    set
    {
    _drivers = value;
    RaisePropertyChanged("Drivers");
    RaisePropertyChanged("DriverLabel");
    }
    }

    public int SelectedDriverIndex
    {
    get => _selectedDriverIndex;
    set
    {
    // Acts only on a real change, so setting the same index again doesn't rewrite the saved route.
    if (_selectedDriverIndex != value)
    {
    _selectedDriverIndex = value;
    RaisePropertyChanged("SelectedDriverIndex");

     if (value >= 0)
     {
         // Saves the route's Id rather than its position. LoadRouteDrivers can then find it again
         // after the list is reloaded in another order.
         Depends.Preferences.SaveInt("LastRouteId", Drivers[value].Id);
     }
     else
     {
         Depends.Preferences.SaveInt("LastRouteId", -1);
     }
    }
    }
    }

    public bool DriverEnabled
    {
    get => _driverEnabled;

    set
    {
    _driverEnabled = value;
    RaisePropertyChanged("DriverEnabled");
    RaisePropertyChanged("DriverLabel");
    }
    }

    /// <summary>
    /// Together with MaximumScheduleDate, this limits the picker to 15 days: 7 before today, today,
    /// and 7 after.
    /// </summary>
    public DateTime MinimumScheduleDate => DateTime.Today.AddDays(-7);

    public DateTime MaximumScheduleDate => DateTime.Today.AddDays(7);

    public string DateLabel => Strings.Login_ScheduleDate;

    public DateTime ScheduleDate
    {
    get => _scheduleDate;

    set
    {
    // The field and Session both get the value with its Kind set to Unspecified, so the date
    // carries no local or UTC marking.
    _scheduleDate = DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
    Session.SelectedVendSysLoginScheduleDate = DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
    RaisePropertyChanged("ScheduleDate");
    }
    }

    public bool ScheduleDateEnabled
    {
    get => _scheduleDateEnabled;

    set
    {
    _scheduleDateEnabled = value;
    RaisePropertyChanged("ScheduleDateEnabled");
    }
    }

    public bool UpdateProductImages
    {
    get => updateProductImages;

    set
    {
    // Writes to preferences only on a change. The constructor sets the field directly for the same
    // reason, so the value just read isn't written back.
    if (updateProductImages != value)
    {
    updateProductImages = value;
    Depends.Preferences.SaveBool("updateProductImages", value);
    RaisePropertyChanged("UpdateProductImages");
    }
    }
    }

    public bool PINEnabled
    {
    get => _pinEnabled;

    set
    {
    _pinEnabled = value;
    RaisePropertyChanged("PINEnabled");
    }
    }

    public bool LoginEnabled
    {
    get => _loginEnabled;

    set
    {
    _loginEnabled = value;
    RaisePropertyChanged("LoginEnabled");
    }
    }

    public bool RefreshEnabled
    {
    get => _refreshEnabled;

    set
    {
    _refreshEnabled = value;
    RaisePropertyChanged("RefreshEnabled");
    }
    }

    public string Status
    {
    get => _status;
    set
    {
    _status = value;
    RaisePropertyChanged("Status");
    }
    }

    public string PIN
    {
    get => _pin;
    set
    {
    _pin = value;
    RaisePropertyChanged("PIN");
    }
    }

    public string RouteForVendSysLoginlabel => "Select Route";

    public ICommand LoginClicked { get; set; }

    public ICommand RefreshClicked { get; set; }

    public ICommand CancelClicked { get; set; }

    public ICommand ClearProductImages { get; set; }

    #region Constructors

    /// <summary>
    /// Wires the four commands and fills the fields from preferences. Only the VendSys user and the
    /// email are prefilled.
    /// </summary>
    public LoginViewModel(IMessageBoxService msgBoxService, IWebClient webClient, IDataAccess dal)
    : base(msgBoxService)
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     _webClient = webClient;
     _dal = dal;

     // OnLoginClicked is async void, so the command returns at once and the handler reports its
     // own errors.
     LoginClicked = new Command(() =>
     {
         OnLoginClicked();
     });

     RefreshClicked = new Command(async () =>
     {
         await OnRefreshClicked();
     });

     ClearProductImages = new Command(async () =>
     {
         await OnClearProductImages();
     });

     CancelClicked = new Command(OnCancelClicked);

     // Sets the field, not the property, so loading the stored flag doesn't save it again.
     updateProductImages = Depends.Preferences.GetBool("updateProductImages", false);

     // Goes through the property, so Session.SelectedVendSysLoginScheduleDate also becomes today.
     ScheduleDate = DateTime.Today;

     VendSysUser = SavedVendsysUser;
     EmailAddress = SavedEmail;
     Password = string.Empty;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Runs each time the page appears. It clears the PIN and password, refreshes the VendSys
    /// database connection, and starts loading warehouses.
    /// </summary>
    public void OnPageAppearing()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");
    try
    {
    PIN = string.Empty;
    Password = string.Empty;
    Dal.RefreshConnection(SqliteDbType.VendSys);
    _dal.RefreshConnection(SqliteDbType.VendSys);

     // The task is not awaited, so warehouses load in the background. RefreshWarehouses catches
     // its own errors inside its try block.
     Task.Run(async () => { await RefreshWarehouses(); });
    }
    catch (Exception ex)
    {
    HandleException(ex);
    }
    }

    /// <summary>
    /// Loads warehouses first when the list is null or empty, then focuses the picker.
    /// </summary>
    public async Task OnWarehousePickerLabelTapped()
    {
    if (Warehouses == null || !Warehouses.Any())
    {
    await RefreshWarehouses();
    }

    Page.SelectedWarehousePicker.Focus();
    }

    private async Task OnClearProductImages()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

    if (await AskQuestionAsync("Delete Images", "Are you sure you want to delete all product images?"))
    {
    // Deletes the image database file and clears the cached images, so images are downloaded again
    // on the next login with UpdateProductImages set. The open connection to the file is closed
    // first, or it would go on reading the deleted file's images.
    _dal.RefreshConnection(SqliteDbType.VendSysPhoto);
    // The delete is skipped when the file isn't there, so clearing twice in a row works.
    if (Depends.LocalFileService.FileExists("photoDb.sqlite"))
    {
    Depends.LocalFileService.Delete("photoDb.sqlite");
    }

     if (DataCache.ProductImages != null)
     {
         DataCache.ProductImages.Clear();
     }

     await ShowOkMessageAsync("Success", "Product Images Cleared");
    }
    }

    /// <summary>
    /// async void, so callers can't await it. Every error is handled here, and the finally block
    /// always resets the loading flags and re-enables the driver picker.
    /// </summary>
    private async void LoadRouteDrivers()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     // Skips the call when a load for this same warehouse index is still running.
     if (IsLoadingRouteDrivers && RouteDriversLoadingSelectedWarehouseIndex == SelectedWarehouseIndex)
     {
         return;
     }

     IsLoadingRouteDrivers = true;

     RouteDriversLoadingSelectedWarehouseIndex = SelectedWarehouseIndex;

     IsBusy = true;

     try
     {
         // When offline, returns after the message. The finally block still sets DriverEnabled
         // back to true.
         if (!IsOnline)
         {
             await ShowNetworkErrorMessageAsync();
             return;
         }

         DriverEnabled = false;

         // Bounds check, because the index may have changed since this load was started.
         if (Warehouses != null && Warehouses.Count() > SelectedWarehouseIndex && SelectedWarehouseIndex >= 0)
         {
             var warehouseId = Warehouses[SelectedWarehouseIndex].Id;

             // Reuses the list when it already holds drivers of this warehouse. Otherwise the list
             // is emptied before the request, so drivers of the previous warehouse can't be picked
             // while it is pending.
             if (Drivers == null || !Drivers.Any(d => d.WarehouseId == warehouseId))
             {
                 Drivers = new List<RouteDriver>();

                 // Get all route drivers for this Warehouse
                 var driversResponse = await _webClient.GetRouteDrivers(warehouseId);
                 if (driversResponse.Response == ResponseCode.Success)
                 {
                     Drivers = driversResponse.RouteDrivers.ToList();
                 }
                 else
                 {
                     await ShowOkMessageAsync("Error",
                         $"Error Getting route drivers: Response code: {driversResponse.Response}, Error Message: {driversResponse.ErrorMessage}");
                 }
             }

             // After a failed request Drivers is the empty list, so no driver is selected.
             if (Drivers.Any())
             {
                 DriverEnabled = true;

                 var lastRouteId = Depends.Preferences.GetInt("LastRouteId", -1);

                 // Restores the saved route by Id. For example, a saved Id found at position 2
                 // gives SelectedDriverIndex 2. When the Id is absent, the first driver is chosen.
                 if (lastRouteId >= 0 && Drivers.Count > 0 && Drivers.Any(i => i.Id == lastRouteId))
                 {
                     var driver = Drivers.First(i => i.Id == lastRouteId);
                     SelectedDriverIndex = Drivers.IndexOf(driver);
                 }
                 else if (Drivers.Count >= 1)
                 {
                     //If there are routes, then select the first
                     SelectedDriverIndex = 0;
                 }
             }
         }
     }
     catch (Exception ex)
     {
         // Finds the warehouse description for the error text and falls back to an empty name when
         // the index is out of range.
         var warehouse = Warehouses != null && Warehouses.Count() > SelectedWarehouseIndex && SelectedWarehouseIndex >= 0
         ? Warehouses[SelectedWarehouseIndex].Description
         : "";
         ErrorHandler.Display(this, string.Format(Strings.Login_ErrorLoadingDrivers, warehouse), ex);
         await DebugInfo.WriteErrorLineAsync("LoadRouteDrivers error: " + ex);
         // With Drivers set to null, the next call to this method for any warehouse fetches the
         // list again.
         Drivers = null;
     }
     finally
     {
         // Runs on every exit, including offline and error, so the guard at the top never stays
         // set.
         DriverEnabled = true;
         IsLoadingRouteDrivers = false;
         RouteDriversLoadingSelectedWarehouseIndex = -1;
         IsBusy = false;
     }
    }

    /// <summary>
    /// Marks that RefreshWarehouses is running.
    /// </summary>
    private bool RefreshWarehousesInProgress = false;

    /// <summary>
    /// Does nothing once warehouses are loaded. OnRefreshClicked sets Warehouses to null to force a
    /// new load.
    /// </summary>
    private async Task RefreshWarehouses()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     if (Warehouses != null && Warehouses.Any())
     {
         return;
     }

     IsBusy = true;
     try
     {
         if (RefreshWarehousesInProgress)
         {
             return;
         }

         RefreshWarehousesInProgress = true;

         WarehouseEnabled = false;

         // Tries the local database first. The server is asked only when the local table is empty.
         var warehouses = Dal.GetWarehouses().Select(i => new Warehouse(i)).ToList();
         if (!warehouses.Any())
         {
             warehouses = (await GetServerWarehouses()).Select(i => new Warehouse(i)).ToList();
         }

         Warehouses = warehouses;

         WarehouseEnabled = true;

         var lastWarehouseId = Depends.Preferences.GetInt("LastWarehouseId", -1);
         // Selects the saved warehouse again only if it still exists in the list.
         if (lastWarehouseId >= 0 && Warehouses.Count > 0 && Warehouses.Any(i => i.Id == lastWarehouseId))
         {
             //Only auto-select the Warehouse if it doesn't require VendSys Login, or this is a VendSys Login
             if (!Warehouses.First(i => i.Id == lastWarehouseId).RequireVendSysLogin || DoVendSysLogin)
             {
                 var warehouse = Warehouses.First(i => i.Id == lastWarehouseId);
                 // This assignment runs the SelectedWarehouseIndex setter, which saves the ids and
                 // starts loading drivers.
                 SelectedWarehouseIndex = Warehouses.IndexOf(warehouse);
                 return;
             }
         }

         // With no saved warehouse, or one that isn't allowed, the selection is cleared. This also
         // resets the saved ids to -1.
         SelectedWarehouseIndex = -1;
     }
     catch (Exception ex)
     {
         // The VendSys login shows a short plain message. The driver login goes through
         // ErrorHandler with the exception.
         if (VendSysLoginVisible)
         {
             await ShowOkMessageAsync(Strings.Error, "There was an error loading warehouses");
         }
         else
         {
             await ErrorHandler.DisplayAsync(this, Strings.Login_ErrorLoadingWarehouses, ex);
         }

         // Null rather than an empty list, so the next call passes the early exit and tries again.
         Warehouses = null;
         await DebugInfo.WriteErrorLineAsync("RefreshWarehouses error: " + ex);
     }
     finally
     {
         WarehouseEnabled = true;
         RefreshWarehousesInProgress = false;
         IsBusy = false;
     }
    }

    /// <summary>
    /// Resets the screen and loads the warehouses again from scratch.
    /// </summary>
    private async Task OnRefreshClicked()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     IsBusy = true;
     try
     {
         // Clear local instances
         Drivers = null;
         // Both lists are nulled, so RefreshWarehouses passes its early exit and LoadRouteDrivers
         // must fetch again.
         Warehouses = null;

         DriverEnabled = false;

         // Force driver refresh again & reset index
         SelectedWarehouseIndex = -1;
         SelectedDriverIndex = -1;
     }
     catch (Exception ex)
     {
         await HandleExceptionAsync(ex);
     }
     finally
     {
         IsBusy = false;
     }

     // Runs outside the try block, after IsBusy is cleared. RefreshWarehouses sets IsBusy itself.
     await RefreshWarehouses();
    }

    /// <summary>
    /// Shared handler for both login modes. DoDriverLogin is checked first, so when both flags are
    /// set the driver login runs.
    /// </summary>
    private async void OnLoginClicked()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     try
     {
         IsBusy = true;

         await Task.Delay(100); //Give UI time to update

         if (DoDriverLogin)
         {
             //Driver login
             await Task.Run(async () =>
             {
                 try
                 {
                     if (SelectedDriverIndex < 0)
                     {
                         await ShowOkMessageAsync(Strings.ValidationError, Strings.SelectRouteDriver);
                         return;
                     }

                     // The PIN must have at least 4 characters. Its content isn't checked here.
                     if (string.IsNullOrEmpty(PIN) || PIN.Length < 4)
                     {
                         await ShowOkMessageAsync(Strings.ValidationError, Strings.Login_InvalidPIN);
                         return;
                     }

                     // A date before today asks for confirmation, and declining stops the login.
                     // Dates from today forward need no question.
                     if (ScheduleDate < DateTime.Today)
                     {
                         if (!await AskQuestionAsync(Strings.ValidationError,
                                 string.Format(Strings.Login_OldScheduleDate, ScheduleDate.ToString("ddd dd MMM"))))
                         {
                             return;
                         }
                     }

                     if (!IsOnline)
                     {
                         await ShowNetworkErrorMessageAsync();
                         return;
                     }

                     Status = Strings.Login_PleaseWait;
                     await Task.Delay(200);

                     try
                     {
                         // Prevent user from clicking multiple times & lock grid
                         WarehouseEnabled = false;
                         DriverEnabled = false;
                         ScheduleDateEnabled = false;
                         PINEnabled = false;
                         LoginEnabled = false;
                         RefreshEnabled = false;
                         Depends.AppInfo.PreventSleep();

                         var driver = Drivers[SelectedDriverIndex];
                         var loginResponse = await _webClient.DoDriverLogin(driver.Id, PIN, ScheduleDate);

                         switch (loginResponse.Response)
                         {
                             case ResponseCode.Success:

                             #region Download and install DB file

                             var copySuccessful = false;

                             // Makes up to RetryConnectionCount (3) attempts. The connection is
                             // refreshed before each rewrite of the file, and the loop stops once
                             // CheckDbIntegrity passes. After three failures the exception below
                             // reaches the catch, which deletes the database and reloads the page.
                             for (int i = 0; i < RetryConnectionCount && !copySuccessful; i++)
                             {
                                 _dal.RefreshConnection(SqliteDbType.VendSys);

                                 Depends.LocalFileService.WriteAllBytes(Settings.SQLiteDbFilename, loginResponse.database);

                                 copySuccessful = _dal.CheckDbIntegrity();
                             }

                             if (!copySuccessful)
                             {
                                 throw new Exception("Failed to copy a valid database. Try to login again");
                             }

                             // Session is refreshed only after the new database file has passed
                             // the check.
                             Session.Refresh();

                             // Update local DB Routes table
                             _dal.InsertRoutes(Drivers, Warehouses[SelectedWarehouseIndex].Id);

                             // ** Repopulate the local Warehouse table whenever a driver is logged in ** //
                             // (This will Delete Warehouse Table and add warehouses from Session)
                             _dal.DeleteWarehouses();
                             _dal.InsertWarehouses(DataCache.Warehouses);

                             // Set driver
                             Session.Driver = _dal.GetDriver();
                             Session.LoginDataType = LoginDataType.DriverLogin;
                             Session.LoginDeviceInfo = Utility.GetDeviceInfo();
                             UpdateWebAppSettings();

                             DebugInfo.WriteInfoLine("Login device info: " + Session.LoginDeviceInfo);

                             //download and save driver images for pictures
                             _dal.CreateProductImageTable();
                             if (UpdateProductImages)
                             {
                                 if (DataCache.ProductImages == null)
                                 {
                                     DataCache.ProductImages = new List<ProductImageModel>();
                                 }

                                 var productIds = _dal.LoadProductIdsWithoutImages();

                                 var cnt = productIds.Count();
                                 var soFar = 0;

                                 // Requests image data in batches of at most 10 ids. For example,
                                 // 23 ids give requests of 10, 10 and 3, with the status showing
                                 // 0, 10 and 20 of 23. A batch that fails is skipped, and the loop
                                 // moves on.
                                 while (soFar < cnt)
                                 {
                                     var take = 10;
                                     if (cnt - soFar < 10)
                                     {
                                         take = cnt - soFar;
                                     }

                                     var arr = productIds.Skip(soFar).Take(take);
                                     var whereClause = string.Join(",", arr.ToArray());
                                     Status = $"Updating Product Images {soFar} of {cnt}";

                                     var response =
                                     await _webClient.GetProductImages(whereClause);
                                     if (response.Response == ResponseCode.Success)
                                     {
                                         var images =
                                         new List<ProductImageModel>();
                                         foreach (var pi in response.productImages)
                                         {
                                             // Entries without image data are dropped, and a batch
                                             // with nothing left saves nothing.
                                             if (pi.productImage != null)
                                             {
                                                 var img =
                                                 new ProductImageModel()
                                                 {
                                                     Id = pi.productId,
                                                     ProductImage = pi.productImage
                                                 };
                                                 images.Add(img);
                                             }
                                         }

                                         if (images.Count > 0)
                                         {
                                             _dal.SaveProductImages(images);
                                         }
                                     }

                                     soFar += take;
                                 }
                             }

                             Status = string.Empty;

                             var dbScheduleDate = _dal.GetScheduleDate();
                             await DebugInfo.WriteInfoLineAsync($"Database has schedule date {dbScheduleDate}", true);

                             //Clear the viewmodel cache so the new driver will create new instances
                             App.Locator.AccountsViewModel = null;

                             //Update the vendsys user & logged in warehouse
                             var origVendSysUser = Session.VendsysUser;
                             // Runs only when a VendSys user is already in Session. The warehouse
                             // is matched by Description against
                             // Session.SelectedWarehouseForLogin. First throws when there is no
                             // match, which sends control to the catch below.
                             if (origVendSysUser != null)
                             {
                                 origVendSysUser.UserSession.Password = Password;
                                 origVendSysUser.UserSession.WarehouseId = Warehouses
                                 .First(w => w.Description == Session.SelectedWarehouseForLogin)
                                 .Id;
                                 Session.VendsysUser = null;
                                 Session.VendsysUser = origVendSysUser;

                                 // The updated user, now holding the entered password and the
                                 // chosen warehouse Id, is written to the local database.
                                 _dal.SaveVendsysUser(origVendSysUser);
                             }

                             Session.LoginAppVersion = Session.Version;
                             Session.DatabaseFileIncludesRouteAccountsData = true;

                             await PushDriverMenuView();

                             #endregion

                             break;

                             // NoData shows no message. The finally block re-enables the controls.
                             case ResponseCode.NoData:
                             break;

                             // For the following errors, the message is returned from server so just display the error.message
                             case ResponseCode.Error:
                             case ResponseCode.InvalidSoftwareVersion:
                             case ResponseCode.CompanyDisabled:
                             case ResponseCode.InvalidLogin:
                             case ResponseCode.InvalidCredentials:
                             // These codes all show the server's ErrorMessage inside the login
                             // error text.
                             await ShowOkMessageAsync(Strings.Error, string.Format(Strings.Login_ErrorLoggingIn, loginResponse.ErrorMessage));
                             break;
                         }
                     }
                     catch (Exception ex)
                     {
                         // On any failure after validation, the database just written is deleted
                         // and a fresh login page is pushed with the same login mode.
                         ErrorHandler.Display(this, string.Format(Strings.Login_ErrorLoggingIn, ex.Message), ex, true);
                         await DebugInfo.WriteErrorLineAsync("OnLoginClicked error: " + ex);
                         DeleteCurrentDatabase();
                         await ReloadLoginpage();
                     }
                     finally
                     {
                         // Unlocks the controls and lets the device sleep again on every exit,
                         // whether login succeeded or failed.
                         Status = string.Empty;

                         WarehouseEnabled = true;
                         DriverEnabled = true;
                         ScheduleDateEnabled = true;
                         PINEnabled = true;
                         LoginEnabled = true;
                         RefreshEnabled = true;
                         Depends.AppInfo.AllowSleep();
                     }
                 }
                 catch (Exception ex)
                 {
                     // Catches errors outside the inner try block, such as those from the
                     // validation messages, and resets the same way.
                     await HandleExceptionAsync(ex);
                     DeleteCurrentDatabase();
                     await ReloadLoginpage();
                 }
                 finally
                 {
                     IsBusy = false;
                 }
             });
         }
         else if (DoVendSysLogin)
         {
             // VendSys validation runs on the caller's thread and works with the page's entries
             // directly. A missing user turns the entry text red.
             if (string.IsNullOrEmpty(VendSysUser))
             {
                 Depends.Toast.MakeText("No VendSys User", true);
                 Page.VendsysEntry.Focus();
                 Page.VendsysEntry.TextColor = Color.Red;
                 return;
             }

             if (string.IsNullOrEmpty(Password))
             {
                 Depends.Toast.MakeText("Password Field Is Empty", true);
                 Page.VendSysPasswordEntry.Focus();
                 return;
             }

             // The user name is saved before the online check, so it stays prefilled even when the
             // login fails.
             Depends.Preferences.SaveString("SavedVendsysUser", VendSysUser);

             if (!IsOnline)
             {
                 await ShowNetworkErrorMessageAsync();
                 return;
             }

             Status = Strings.Login_PleaseWait;
             IsBusy = true;

             await Task.Delay(100); //Give UI time to update

             try
             {
                 // Prevent user from clicking multiple times & lock grid
                 WarehouseEnabled = false;
                 DriverEnabled = false;
                 ScheduleDateEnabled = false;
                 PINEnabled = false;
                 LoginEnabled = false;
                 RefreshEnabled = false;
                 Depends.AppInfo.PreventSleep();

                 var request = new DoLoginRequest {Username = VendSysUser, Password = Password};
                 ClearDataCache(false);

                 var loginResponse = await _webClient.VendSysDoLogin(request);

                 switch (loginResponse.Response)
                 {
                     case ResponseCode.Success:
                     var dbtemplate = loginResponse.DatabaseTemplate;

                     // The server's database template replaces the local file, then the
                     // connections and Session are refreshed so they read the new file.
                     Depends.LocalFileService.WriteAllBytes(Settings.SQLiteDbFilename, dbtemplate);

                     _dal.RefreshConnection(SqliteDbType.VendSys);
                     Dal.RefreshConnection(SqliteDbType.VendSys);
                     Session.Refresh();

                     // ** Repopulate the local Warehouse table whenever a driver is logged in ** //
                     // (This will Delete Warehouse Table and add warehouses from Session)
                     _dal.DeleteWarehouses();
                     // DataCache.Warehouses is replaced with the server list. The null check below
                     // stops the login before null would be inserted.
                     DataCache.Warehouses = await GetServerWarehouses();

                     Session.LoginDeviceInfo = Utility.GetDeviceInfo();
                     UpdateWebAppSettings();

                     DebugInfo.WriteInfoLine("Login device info: " + Session.LoginDeviceInfo);

                     if (DataCache.Warehouses == null)
                     {
                         throw new Exception("Warehouses could not be loaded");
                     }

                     _dal.InsertWarehouses(DataCache.Warehouses);

                     Status = Strings.UserLogin_Success;

                     Session.LoginAppVersion = Session.Version;

                     Session.VendsysUser = loginResponse.vendsysLoginModel;

                     //Set the password in VendsysUser
                     var VendSysUser = Session.VendsysUser;
                     // Copies the entered password into the session user, then stores the user
                     // back into Session.
                     VendSysUser.UserSession.Password = Password;
                     Session.VendsysUser = null;
                     Session.VendsysUser = VendSysUser;
                     Session.LoginDataType = LoginDataType.VendSysLogin;

                     await LoadVendSysLoginMenuAsync();

                     break;

                     case ResponseCode.NoData:
                     break;

                     // For the following errors, the message is returned from server, so just display the error.message
                     case ResponseCode.Error:
                     case ResponseCode.InvalidSoftwareVersion:
                     case ResponseCode.CompanyDisabled:
                     case ResponseCode.InvalidLogin:
                     case ResponseCode.InvalidCredentials:

                     // A rejected login clears the typed password and the saved password.
                     await ShowOkMessageAsync(Strings.Error, string.Format(Strings.Login_ErrorLoggingIn, loginResponse.ErrorMessage));
                     Password = string.Empty;
                     Depends.Preferences.SaveString("SavedLoginPassword", string.Empty);
                     break;
                 }
             }
             catch (Exception ex)
             {
                 ErrorHandler.Display(this, string.Format(Strings.Login_ErrorLoggingIn, ex.Message), ex, true);
                 await DebugInfo.WriteErrorLineAsync("OnLoginClicked error: " + ex);
                 DeleteCurrentDatabase();
                 await ReloadLoginpage();
             }
             finally
             {
                 Status = string.Empty;
                 WarehouseEnabled = true;
                 DriverEnabled = true;
                 ScheduleDateEnabled = true;
                 PINEnabled = true;
                 LoginEnabled = true;
                 RefreshEnabled = true;
                 Depends.AppInfo.AllowSleep();
             }
         }

         // Reached after the driver branch, after the VendSys branch finishes, or when neither
         // mode is set. The VendSys validation returns leave the method before this point.
         await Utility.UpdateGpsLocationData();
         await DebugInfo.SyncDebugInfo();
     }
     catch (Exception ex)
     {
         // Any error left over gets the same handling as a failed login: a message, a log entry,
         // deletion of the database, and a reload of the page.
         ErrorHandler.Display(this, string.Format(Strings.Login_ErrorLoggingIn, ex.Message), ex, true);
         await DebugInfo.WriteErrorLineAsync("OnLoginClicked error: " + ex);
         DeleteCurrentDatabase();
         await ReloadLoginpage();
     }
     finally
     {
         IsBusy = false;
     }

    }

    /// <summary>
    /// async void. If navigation back to the start page reports failure, the user is told to
    /// restart the app.
    /// </summary>
    private async void OnCancelClicked()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     //Go back to Start Page
     if (!await Nav.GoToStartPageAsync())
     {
         await ShowOkMessageAsync("Error", "Error logging out. Close and restart the App");
     }
    }

    /// <summary>
    /// Pushes the VendSys menu on the main thread. IsBusy is cleared only after the push completes,
    /// so the busy state covers the navigation.
    /// </summary>
    private async Task LoadVendSysLoginMenuAsync()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     IsBusy = true;

     await Device.InvokeOnMainThreadAsync(async () =>
     {
         await Nav.PushAsync(App.Locator.VendSysLoginMenuPage, true);
         IsBusy = false;
     });
    }

    /// <summary>
    /// Same as LoadVendSysLoginMenuAsync, but for the driver menu, with a 100 ms pause first.
    /// </summary>
    private async Task PushDriverMenuView()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     IsBusy = true;

     await Task.Delay(100);

     await Device.InvokeOnMainThreadAsync(async () =>
     {
         await Nav.PushAsync(App.Locator.DriverMenuView, true);
         IsBusy = false;
     });
    }

    /// <summary>
    /// Reloads the login page
    /// </summary>
    private async Task ReloadLoginpage()
    {
    Utility.SaveMethodName($"LoginViewModel: Function: {Utility.GetMethodName()}");

     IsBusy = true;

     await Task.Delay(100);

     await Device.InvokeOnMainThreadAsync(async () =>
     {
         try
         {
             // The located page's view model gets this instance's mode flags, so the reloaded page
             // keeps the same login mode. If the binding context is of another type, the "as" cast
             // gives null, and that error lands in the catch.
             var page = App.Locator.LoginView;

             var viewModel = page.BindingContext as LoginViewModel;
             viewModel.DoDriverLogin = DoDriverLogin;
             viewModel.DoVendSysLogin = DoVendSysLogin;

             await Nav.PushAsync(page, true);
         }
         catch (Exception ex)
         {
             await HandleExceptionAsync(ex);
         }
         finally
         {
             IsBusy = false;
         }
     });
    }

    #endregion
    }
}
