/*
 * Base class of the app's view models. It raises PropertyChanged for bindings and reaches shared
 * services through App.Locator, the main page's navigation and the static Session and DataCache.
 * It also offers messages, error reporting and permission checks based on the logged-in VendSys
 * user. The size setters also raise the popup sizes computed from them. The later helpers manage
 * login-wide state: fetching warehouses, clearing caches, applying back-office settings, and on
 * logout archiving the SQLite database in a rotation of numbered files before returning to the
 * start page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Extensions;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Base of the app's view models: change notices, the busy flag, navigation, messages,
    /// error handling and the login-wide helpers that several screens share.
    /// </summary>
    public class ViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Set by the constructors; the message helpers below all go through it.
        /// </summary>
        protected IMessageBoxService _msgBoxService;
        private bool _isBusy;
        private double _deviceWidth;
        private double _deviceHeight;

        /// <summary>
        /// The parameterless form takes the Locator's message box service.
        /// </summary>
        public ViewModel()
            : this(App.Locator.MessageBoxService)
        {
        }

        public ViewModel(IMessageBoxService msgBoxService)
        {
            _msgBoxService = msgBoxService;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Properties

        /// <summary>
        /// The data access every view model shares: the one the Locator hands out.
        /// </summary>
        public IDataAccess Dal => App.Locator.DataAccess;

        /// <summary>
        /// Looked up on every read, so it follows the page that is MainPage at that moment.
        /// </summary>
        public INavigation Nav => Application.Current.MainPage.Navigation;

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                RaisePropertyChanged(nameof(IsBusy));
            }
        }

        /// <summary>
        /// The app's own check: the device reaches the internet.
        /// </summary>
        public bool IsOnline => XamEssentials.IsOnline;

        /// <summary>
        /// Read from stored preferences on every access; it is false until the preference is set.
        /// </summary>
        public bool UseAppInOfflineMode => Depends.Preferences.GetBool("UseOffLineMode", false);

        public ObservableCollection<string> HamburgerList { get; } = new ObservableCollection<string>();

        /// <summary>
        /// Virtual so a screen can override it; by default it is true only while a driver is in the
        /// session.
        /// </summary>
        public virtual bool HasInventoryReports => Session.Driver != null;

        public double DeviceWidth
        {
            get => _deviceWidth;
            set
            {
                _deviceWidth = value;
                RaisePropertyChanged(nameof(DeviceWidth));
                // The popup size is derived, so it is raised together with the size it comes from.
                RaisePropertyChanged(nameof(PopupWidth));
            }
        }

        public double DeviceHeight
        {
            get => _deviceHeight;
            set
            {
                _deviceHeight = value;
                RaisePropertyChanged(nameof(DeviceHeight));
                RaisePropertyChanged(nameof(PopupHeight));
                RaisePropertyChanged(nameof(IsTall));
            }
        }

        /// <summary>
        /// For example, a 400 by 700 page gives a popup 360 wide and 560 high, and IsTall is true.
        /// </summary>
        public double PopupWidth => DeviceWidth * 0.9;

        public double PopupHeight => DeviceHeight * 0.8;

        public bool IsTall => DeviceHeight > DeviceWidth;

        #endregion

        #region Permissions

        public bool HasPermission(Permission permission)
        {
            // False when there is no user, no permission list, or no entry whose id equals the
            // enum's integer value.
            return Session.VendsysUser?.Permissions?.Any(p => p.PermissionId == (int)permission) == true;
        }

        /// <summary>
        /// A driver may do everything on the route; a VendSys user needs the permission.
        /// </summary>
        private bool VendSysLoginHasPermission(Permission permission)
        {
            return !Session.IsVendsysLogin || HasPermission(permission);
        }

        public bool HasInventoryTransferModifyPermission => HasPermission(Permission.InventoryTransferModify);

        public bool HasWarehouseStockTakeEnterPermission => HasPermission(Permission.WarehouseStockTakeEnter);

        public bool HasInventoryAdjustmentEnterPermission => HasPermission(Permission.InventoryAdjustmentEnter);

        public bool HasWarehouseTransferEnterPermission => HasPermission(Permission.WarehouseTransferEnter);

        public bool VendSysLoginHasInventoryTransferModifyPermission => VendSysLoginHasPermission(Permission.InventoryTransferModify);

        public bool VendSysLoginHasRouteStockTakeEnterPermission => VendSysLoginHasPermission(Permission.RouteStockTakeEnter);

        /// <summary>
        /// Call this after the session's user changes, since these properties are computed and
        /// raise no change notice themselves.
        /// </summary>
        public void RefreshMenuItemOpenPermissions()
        {
            RaisePropertyChanged(nameof(HasInventoryTransferModifyPermission));
            RaisePropertyChanged(nameof(HasWarehouseStockTakeEnterPermission));
            RaisePropertyChanged(nameof(HasInventoryAdjustmentEnterPermission));
            RaisePropertyChanged(nameof(HasWarehouseTransferEnterPermission));
            RaisePropertyChanged(nameof(VendSysLoginHasInventoryTransferModifyPermission));
            RaisePropertyChanged(nameof(VendSysLoginHasRouteStockTakeEnterPermission));
        }

        #endregion

        #region Messages and errors

        public Task ShowOkMessageAsync(string title, string msg)
        {
            return _msgBoxService.ShowOkMessageAsync(title, msg);
        }

        public Task<bool> AskQuestionAsync(string title, string msg)
        {
            return _msgBoxService.ShowAsync(title, msg, MessageBox.Buttons.YesNo);
        }

        protected virtual Task ShowNetworkErrorMessageAsync()
        {
            return ShowOkMessageAsync(Strings.NetworkError, Strings.InternetConnectionRequired);
        }

        /// <summary>
        /// Logs the error and tells the user, without waiting for the message to be closed.
        /// </summary>
        public void HandleException(Exception ex, string method = null, string extra = null)
        {
            // Synchronous, so it can be used from setters and constructors; extra goes into the
            // log line only.
            DebugInfo.WriteErrorLine($"{GetType().Name} {method} error: {ex} {extra}");
            ErrorHandler.Display(this, ex);
        }

        public async Task HandleExceptionAsync(Exception ex, string method = null)
        {
            await DebugInfo.WriteErrorLineAsync($"{GetType().Name} {method} error: {ex}");
            // Awaits both the log write and the display, and the user sees only the exception's
            // message.
            await ErrorHandler.DisplayAsync(this, ex.Message);
        }

        /// <summary>
        /// Closes the top modal page, such as a busy or message overlay.
        /// </summary>
        public async void PopHUD()
        {
            // Checking the stack first makes a call with no modal page open do nothing; the pop
            // has no animation.
            if (Nav.ModalStack.Any())
            {
                await Nav.PopModalAsync(false);
            }
        }

        #endregion

        public void OnSizeChanged(VisualElement element)
        {
            // Ignores null and sizes of zero or less, such as the -1 an element reports before
            // layout.
            if (element == null || element.Width <= 0 || element.Height <= 0)
            {
                return;
            }

            // Width is set before height, so IsTall, which is raised only with the height, is
            // computed on the new pair.
            DeviceWidth = element.Width;
            DeviceHeight = element.Height;
        }

        #region Login, data and reports

        /// <summary>
        /// Warehouses from the local database; with useServerIfNoneLocal an empty table is filled
        /// in from the server's list.
        /// </summary>
        public async Task<IEnumerable<WarehouseModel>> GetWarehouses(bool useServerIfNoneLocal)
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            // Local rows are used whenever there are any, and the server is asked only when the
            // table is empty.
            IEnumerable<WarehouseModel> warehouses = Dal.GetWarehouses();
            if (!warehouses.Any() && useServerIfNoneLocal)
            {
                // The server list is returned, not written to the local table; a failed call gives
                // an empty list instead of null.
                warehouses = await GetServerWarehouses() ?? new List<WarehouseModel>();
            }
            return warehouses;
        }

        /// <summary>
        /// The company's warehouses from the server, kept in DataCache.Warehouses; null when they
        /// can't be had.
        /// </summary>
        public static async Task<List<WarehouseModel>> GetServerWarehouses()
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            var response = await App.Locator.WebClient.GetWarehouses();
            // A non-success code and a missing list both count as failure: the response is logged
            // and the cache is left as it was.
            if (response.Response != ResponseCode.Success || response.Warehouses == null)
            {
                DebugInfo.WriteResponseMessage(nameof(GetServerWarehouses), response);
                return null;
            }

            // Maps each server warehouse field by field and replaces the whole cached list.
            DataCache.Warehouses = response.Warehouses.Select(w => new WarehouseModel
            {
                Id = w.Id,
                Description = w.Description,
                Active = w.Active,
                HasInventorySections = w.HasInventorySections,
                LotNumberTrackingRequired = w.LotNumberTrackingRequired,
                TemperatureTrackingRequired = w.TemperatureTrackingRequired,
                DefaultInvTransferCategoryId = w.DefaultInvTransferCategoryId,
                RequireVendSysLogin = w.RequireVendSysLogin,
                RegionId = w.RegionId,
                AutoConfirmStockCounts = w.AutoConfirmStockCounts,
                InventoryTypeId = w.InventoryTypeId,
                MobileXPreventCreatingServiceCalls = w.MobileXPreventCreatingServiceCalls
            }).ToList();
            return DataCache.Warehouses;
        }

        /// <summary>
        /// Empties the in-memory copies of the database's lists; product images stay unless asked.
        /// </summary>
        public void ClearDataCache(bool clearProductImages)
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            DataCache.Accounts = null;
            DataCache.InvTransfers = null;
            DataCache.Machines = null;
            DataCache.Products = null;
            DataCache.ProductGroups = null;
            DataCache.ProductPackages = null;
            DataCache.WarehouseProducts = null;
            DataCache.TaxRates = null;
            DataCache.TaxCodes = null;
            DataCache.Locations = null;
            DataCache.Warehouses = null;
            DataCache.Models = null;
            DataCache.CompanyInfo = null;
            if (clearProductImages)
            {
                DataCache.ProductImages = null;
            }
        }

        /// <summary>
        /// Applies the back office's app settings that come in the database.
        /// </summary>
        public void UpdateWebAppSettings()
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                // Only the debug logging setting is applied. Its value must parse as a boolean,
                // such as "True" or "false", otherwise the session keeps its current value.
                var setting = Dal.GetWebAppSettings().FirstOrDefault(s => s.Name == nameof(Session.DebugInfoLoggingEnabled));
                if (setting != null && bool.TryParse(setting.Value, out bool enabled))
                {
                    Session.DebugInfoLoggingEnabled = enabled;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a bad settings table does not stop the caller.
                DebugInfo.WriteErrorLine("UpdateWebAppSettings error: " + ex);
            }
        }

        public void DeleteCurrentDatabase()
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                // The file is deleted only if it exists, and the VendSys connection is refreshed
                // in either case.
                if (Depends.LocalFileService.FileExists(Settings.SQLiteDbFilename))
                {
                    Depends.LocalFileService.Delete(Settings.SQLiteDbFilename);
                }
                Dal.RefreshConnection(SqliteDbType.VendSys);
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("DeleteCurrentDatabase error: " + ex);
            }
        }

        /// <summary>
        /// Keeps the current database as dbArchive1.sqlite; older archives move up one number and
        /// the seventh is dropped.
        /// </summary>
        public void ArchiveCurrentDatabase()
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            var files = Depends.LocalFileService;
            // With no current database, nothing is archived and the connection is not refreshed.
            if (!files.FileExists(Settings.SQLiteDbFilename))
            {
                return;
            }

            // The last slot is freed first, so the renames below always have an empty target.
            if (files.FileExists("dbArchive7.sqlite"))
            {
                files.Delete("dbArchive7.sqlite");
            }
            // Counts down from 6 so that no file is moved onto a name still in use. For example,
            // archive 2 becomes 3 only after 3 has become 4.
            for (int archiveNumber = 6; archiveNumber >= 1; archiveNumber--)
            {
                if (files.FileExists($"dbArchive{archiveNumber}.sqlite"))
                {
                    files.Rename($"dbArchive{archiveNumber}.sqlite", $"dbArchive{archiveNumber + 1}.sqlite");
                }
            }
            // The live file itself is moved, leaving no file under the database name until the
            // connection refresh.
            files.Rename(Settings.SQLiteDbFilename, "dbArchive1.sqlite");
            Dal.RefreshConnection(SqliteDbType.VendSys);
        }

        /// <summary>
        /// Forgets the login, keeps the route's database as the newest archive (Recover Database
        /// lists it) and goes back to the start page.
        /// </summary>
        public async void DoLogout()
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            // The session and the caches are cleared before the file is archived, and cached
            // product images are kept.
            Session.Reset(true);
            ClearDataCache(false);
            ArchiveCurrentDatabase();
            // False means the start page was not reached, so the user is told to restart the app.
            if (!await Nav.GoToStartPageAsync())
            {
                await ShowOkMessageAsync("Error", "Error logging out. Close and restart the App");
            }
        }

        /// <summary>
        /// What the back office records about the route's working session on this device.
        /// </summary>
        public SyncSessionModel GetRouteSyncSessionModel()
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            var companyInfo = Dal.GetCompanyInfo();
            var driver = Session.Driver;
            // Driver values come first; for a VendSys login with no driver, the route and schedule
            // date come from the session's selected values.
            return new SyncSessionModel
            {
                CompanyName = companyInfo?.CompanyName,
                Version = Session.Version,
                RouteId = driver?.Id ?? Session.SelectedVendSysLoginRouteId,
                RouteDescription = driver?.Description,
                DriverName = driver?.DriverName,
                ScheduleDate = driver?.ScheduleDate ?? Session.SelectedVendSysLoginScheduleDate,
                MobileOemInfo = Depends.AppInfo?.DeviceModel
            };
        }

        /// <summary>
        /// Asks the server for a report and shows the PDF it sends.
        /// </summary>
        public async Task ShowReport(ReportParams reportParams, IWebClient webClient)
        {
            Utility.SaveMethodName($"ViewModel: Function: {Utility.GetMethodName()}");

            var response = await webClient.GetDriverReport(reportParams);
            // On failure the server's error message is shown as sent, and no page is pushed.
            if (response.Response != ResponseCode.Success || response.pdfReport == null)
            {
                await ShowOkMessageAsync(Strings.Error, response.ErrorMessage);
                return;
            }

            // The PDF is loaded into the page before the page is pushed modally.
            var page = new PdfViewerPage();
            page.LoadPdf(response.pdfReport);
            await Nav.PushModalAsync(page, true);
        }

        #endregion
    }
}
