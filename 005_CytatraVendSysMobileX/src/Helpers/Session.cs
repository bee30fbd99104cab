/*
 * Holds the app-wide state of one login as static properties that any screen can read or set, so
 * none of it is tied to a page's lifetime. The properties fall into login, database, server and
 * debug-log, and screen-handoff groups, and screens pass ids, models and TaskCompletionSource
 * objects to one another through them. Refresh clears what is known about the installed database
 * file and the debug record count. Reset clears the login and the screen ids, then calls Refresh
 * when asked to. Neither touches the server flags, the signature fields or the planogram fields.
 */
using System;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Helpers
{
    /// <summary>
    /// What the app keeps in memory about the current login and the database it works on.
    /// </summary>
    public static class Session
    {
        /// <summary>
        /// Empty rather than null when no app info service is registered or it reports no version,
        /// so callers can log or concatenate it directly.
        /// </summary>
        public static string Version => Depends.AppInfo?.Version ?? string.Empty;

        #region Login

        public static LoginDataType LoginDataType { get; set; }
        /// <summary>
        /// Derived, not stored: only setting LoginDataType changes it, and Reset makes it false by
        /// setting None.
        /// </summary>
        public static bool IsVendsysLogin => LoginDataType == LoginDataType.VendSysLogin;
        public static VendsysLoginModel VendsysUser { get; set; }
        public static DriverModel Driver { get; set; }
        public static string LoginDeviceInfo { get; set; }
        public static string LoginAppVersion { get; set; }
        public static Warehouse CurrentWarehouse { get; set; }
        public static WarehouseModel SelectedWarehouse { get; set; }
        /// <summary>The warehouse chosen on the login page, by its description.</summary>
        public static string SelectedWarehouseForLogin => CurrentWarehouse?.Description;
        public static int SelectedVendSysLoginWarehouseId { get; set; }
        public static int SelectedVendSysLoginRouteId { get; set; }
        /// <summary>
        /// Starts as today's date at midnight with its kind set to Unspecified, so it is tied to
        /// neither local nor UTC time; Reset leaves it unchanged.
        /// </summary>
        public static DateTime SelectedVendSysLoginScheduleDate { get; set; } = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
        public static bool IsWarehouseMenu { get; set; }
        public static bool RouteSessionPending { get; set; }

        #endregion

        #region Database

        /// <summary>
        /// These six flags start false and Refresh sets them false again; nothing in this class
        /// sets them true.
        /// </summary>
        public static bool DatabaseFileIncludesRouteAccountsData { get; set; }
        public static bool DatabaseFileIncludesRouteInventoryTransactionsData { get; set; }
        public static bool DatabaseFileIncludesWarehouseData { get; set; }
        public static bool DatabaseFileIncludesFoodOrdersData { get; set; }
        public static bool DatabaseFileIncludesBuildPlanogramData { get; set; }
        public static bool DatabaseFileIncludesProductsData { get; set; }
        public static bool DataTableRecordsDeletePending { get; set; }
        /// <summary>
        /// The database is a VendSys login's, not a driver's route database.
        /// </summary>
        public static bool ValidVendSysDatabase => IsVendsysLogin;
        public static bool VendSysdataBaseIsInTransaction { get; set; }
        public static string ArchiveFileName { get; set; }
        public static IDataAccess ArchiveDAL { get; set; }
        public static bool ShowDatabaseMismatchMessageFromRecoveryPage { get; set; }

        #endregion

        #region Server and debug log

        public static bool ServerRequestTimedOut { get; set; }
        public static bool IsUsingFastTimedOut { get; set; }
        public static bool IsFinalSyncing { get; set; }
        /// <summary>
        /// Starts enabled, and neither Refresh nor Reset changes it.
        /// </summary>
        public static bool DebugInfoLoggingEnabled { get; set; } = true;
        public static int DebugInfoRecordsCount { get; set; }
        public static bool TrySendingDebugInfoWhenWorkingOffLine { get; set; }

        #endregion

        #region Screens

        public static bool SkipPageAppearingEvent { get; set; }
        public static int? AccountId { get; set; }
        public static int? LocationId { get; set; }
        public static int? InvTransferId { get; set; }
        public static int? CurrInvTransferId { get; set; }
        public static TransferType TransferType { get; set; }
        public static int TransferTypeId { get; set; }
        public static RestockModel Restock { get; set; }
        public static bool SelectProductIncludePackages { get; set; }
        /// <summary>
        /// A TaskCompletionSource lets one screen await a result that another supplies by
        /// completing it; the signature and planogram DEX read use the same pattern.
        /// </summary>
        public static TaskCompletionSource<ProductWithPackageModel> ProductSelectedTask { get; set; }
        public static byte[] Signature { get; set; }
        public static string SignatureName { get; set; }
        public static TaskCompletionSource<bool> SignatureTask { get; set; }
        public static System.Collections.Generic.IList<global::VendSysMobile.DomainModel.ViewModels.InvoiceHistorySummaryView> InvoiceHistoryDetails { get; set; }
        public static Models.ScheduledOCSListItem CurrentScheduledOCSListItem { get; set; }
        public static bool IsUpdatingTechnicianServiceCalls { get; set; }
        public static bool IsCreatingNewTechnicianServiceCall { get; set; }
        public static bool IsClosingCreateNewServiceCall { get; set; }
        public static bool PlanogramBuilderDEXRead { get; set; }
        public static TaskCompletionSource<bool> PlanogramBuilderDexReadTask { get; set; }
        public static string PlanogramBuilderDEXAudit { get; set; }
        public static Models.DexSummary DexSummary { get; set; }
        public static int PlanogramBuilderAssetId { get; set; }
        public static string PlanogramBuilderAssetNumber { get; set; }
        public static string PlanogramBuilderAccountDescription { get; set; }

        #endregion

        /// <summary>
        /// A new database file has been installed: what the session knew about the old file's
        /// contents no longer holds.
        /// </summary>
        public static void Refresh()
        {
            Utility.SaveMethodName($"Session: Function: {Utility.GetMethodName()}");

            DatabaseFileIncludesRouteAccountsData = false;
            DatabaseFileIncludesRouteInventoryTransactionsData = false;
            DatabaseFileIncludesWarehouseData = false;
            DatabaseFileIncludesFoodOrdersData = false;
            DatabaseFileIncludesBuildPlanogramData = false;
            DatabaseFileIncludesProductsData = false;
            DataTableRecordsDeletePending = false;
            // Cleared here, so both a new database and Reset(true) start the count at zero.
            DebugInfoRecordsCount = 0;
        }

        /// <summary>
        /// Forgets the login. With clearDatabase the database flags go too, as after Refresh.
        /// </summary>
        public static void Reset(bool clearDatabase)
        {
            Utility.SaveMethodName($"Session: Function: {Utility.GetMethodName()}");

            // Setting None also makes IsVendsysLogin, and with it ValidVendSysDatabase, false.
            LoginDataType = LoginDataType.None;
            VendsysUser = null;
            Driver = null;
            CurrentWarehouse = null;
            SelectedWarehouse = null;
            // Zero means no warehouse or route chosen.
            SelectedVendSysLoginWarehouseId = 0;
            SelectedVendSysLoginRouteId = 0;
            IsWarehouseMenu = false;
            RouteSessionPending = false;
            // These handoff ids go back to null, but TransferType, TransferTypeId and the
            // signature and planogram fields keep their values.
            AccountId = null;
            LocationId = null;
            InvTransferId = null;
            CurrInvTransferId = null;
            Restock = null;

            // With false the database flags survive, so the installed file's contents are still
            // described after the login is forgotten.
            if (clearDatabase)
            {
                Refresh();
            }
        }
    }
}
