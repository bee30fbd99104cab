/*
 * Lets the user pick one of the SQLite databases kept on the device, which are the current one and
 * up to seven numbered archives, and then upload it, run an integrity check on it, or finalize it
 * by loading it into the session and opening the synchronize page. The list is built lazily the
 * first time DbList is read, and the current database is preselected. After a successful upload
 * the list is cleared so the next read rebuilds it from the files. The integrity check and
 * finalize both point the data layer at the chosen file through the static DataAccess.UseArchive
 * and ArchiveName. The integrity check resets them straight away, while finalize keeps them and
 * stores the archive data access in Session, which OnExit clears before going back to the start
 * page. Finalizing a database older than the running version first uploads it and then renames or
 * adds columns so its schema matches what the current code reads.
 */
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Cytatra.VendSysMobileX.Extensions;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class RecoverDatabaseViewModel : ViewModel
    {
        /// <summary>
        /// Null means the list has not been built yet. The DbList getter fills it, and
        /// OnSendDatabase sets it back to null to force a rebuild.
        /// </summary>
        private List<DbRecoveryModel> _DbList;
        private DbRecoveryModel selectedDatabase;
        private List<IntegrityCheckModel> integrityCheckList;
        /// <summary>
        /// Backs ShowIntegrity. OnIntegrityCheck sets it to true once results are loaded, and the
        /// IntegrityDone command sets it back to false.
        /// </summary>
        private bool showIntegrity;
        private bool isSyncing;
        private bool _FinalizeViewVisible;

        public RecoverDatabaseViewModel()
        {

        }

        /// <summary>
        /// Raising DbList makes the bound view read the getter, which builds the list if it is
        /// still null. It also makes that read select the current database.
        /// </summary>
        internal void OnAppearing()
        {
            Utility.SaveMethodName(string.Format("RecoverDatabaseViewModel: Function: " + Utility.GetMethodName("OnAppearing")));

            base.RaisePropertyChanged("DbList");
            base.RaisePropertyChanged("SelectedDatabase");
            base.RaisePropertyChanged("SendDatabasesEnabled");
            // The flag is read and cleared in the same call, so the mismatch dialog is queued once
            // per time the flag is set. Session.Reset runs after this check, so the flag is read
            // before the reset.
            if (Session.ShowDatabaseMismatchMessageFromRecoveryPage)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The two numeric arguments are picked by device idiom: 48 and 58 on tablets,
                    // 68 and 72 on other devices.
                    await _msgBoxService.ShowMessageWithActionSheetAsync("Database Mismatch", "The Database on this device does not match the current software version, you need to finalize the database to continue. You can also send the database to vendsys support. If help is need in finalizing the database, VendSys Support should be contacted via email or phone call to request assistance after the database is sent",
                        new string[] { "Ok" },
                        Device.Idiom == TargetIdiom.Tablet ? 48 : 68,
                        Device.Idiom == TargetIdiom.Tablet ? 58 : 72);
                });

                Session.ShowDatabaseMismatchMessageFromRecoveryPage = false;
            }

            Session.Reset(true);

        }

        /// <summary>
        /// Entries come in a fixed order: the current database first, if Database.sqlite exists,
        /// then archives 1 to 7 in ascending order, skipping missing numbers. For example, with the
        /// current file plus dbArchive2 and dbArchive5 on disk, the list is Current Database,
        /// Archive Database 2, Archive Database 5. The list is kept after the first build and is
        /// not rebuilt until something sets _DbList back to null.
        /// </summary>
        public List<DbRecoveryModel> DbList
        {
            get
            {
                if (_DbList == null)
                {
                    _DbList = new List<DbRecoveryModel>();
                    try
                    {
                        // The current database is opened through RefreshConnection for the VendSys
                        // database type. Archives are opened directly by their full path in the
                        // loop below.
                        if (Depends.LocalFileService.FileExists("Database.sqlite"))
                        {
                            DataAccess currentAccess = new DataAccess();
                            currentAccess.RefreshConnection(SqliteDbType.VendSys);
                            DateTime? curDbScheduleDate = currentAccess.GetScheduleDate();
                            _DbList.Add(new DbRecoveryModel()
                            {
                                DbName = "Current Database",
                                DbDetail = string.Format("Scheduled Date: {0}",
                                    curDbScheduleDate.HasValue ? curDbScheduleDate.Value.ToShortDateString() : "Unknown"),
                                DbFileName = "Database.sqlite",
                                ScheduleDate = curDbScheduleDate,
                            });
                        }

                        // Seven is the highest archive number looked for. A file numbered above 7
                        // would not be listed.
                        for (int archiveNumber = 1; archiveNumber <= 7; archiveNumber++)
                        {
                            string archiveFileName = string.Format("dbArchive{0}.sqlite", archiveNumber);
                            if (Depends.LocalFileService.FileExists(archiveFileName))
                            {
                                string archivePath = Depends.LocalFileService.GetFullAppDataPath(archiveFileName);
                                DataAccess archiveAccess = new DataAccess(archivePath, archivePath);
                                DateTime? archiveScheduleDate = archiveAccess.GetScheduleDate();
                                _DbList.Add(new DbRecoveryModel()
                                {
                                    DbName = string.Format("Archive Database {0}", archiveNumber),
                                    DbDetail = string.Format("Scheduled Date: {0}",
                                        archiveScheduleDate.HasValue ? archiveScheduleDate.Value.ToShortDateString() : "Unknown"),
                                    DbFileName = archiveFileName,
                                    ScheduleDate = archiveScheduleDate,
                                });
                            }
                        }

                        // The current entry is found by its display name. Every IsSelected flag is
                        // cleared first, so at most one entry ends up marked.
                        DbRecoveryModel currentDbModel = _DbList.FirstOrDefault(db => db.DbName == "Current Database");
                        foreach (DbRecoveryModel db in _DbList)
                        {
                            db.IsSelected = false;
                        }
                        // Setting the property here, inside the getter, raises SelectedDatabase
                        // and SendDatabasesEnabled. When there is no current database file, the
                        // selection stays null and sending is disabled.
                        SelectedDatabase = null;
                        if (currentDbModel != null)
                        {
                            currentDbModel.IsSelected = true;
                            SelectedDatabase = currentDbModel;
                        }
                    }
                    catch (Exception e)
                    {

                        // An exception leaves _DbList holding the entries added before it, so the
                        // list is not retried on later reads. The message is marshalled to the
                        // main thread because this getter can run from a binding.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await ShowOkMessageAsync(Strings.Error, "There was an error retrieving archive files: " + e.Message);
                        });

                        DebugInfo.WriteErrorLine("RecoverDatabaseViewModel DbList error: " + e.ToString(), false);
                    }
                }
                return _DbList;
            }
        }

        public DbRecoveryModel SelectedDatabase
        {
            get
            {
                return selectedDatabase;
            }
            set
            {
                selectedDatabase = value;
                base.RaisePropertyChanged("SelectedDatabase");
                base.RaisePropertyChanged("SendDatabasesEnabled");
            }
        }



        /// <summary>
        /// Each read of these command properties creates a new Command instance, wrapping the
        /// matching private handler.
        /// </summary>
        public ICommand FinalizeDatabase => new Command(async () =>
        {
            await OnFinalizeDatabase();
        });

        public ICommand SendDatabase => new Command(async () =>
        {
            await OnSendDatabase();
        });

        public ICommand Exit => new Command(async () =>
        {
            await OnExit();
        });

        public ICommand IntegrityCheck => new Command(() =>
        {
            OnIntegrityCheck();
        });

        public ICommand IntegrityDone => new Command(() =>
        {
            ShowIntegrity = false;
        });

        /// <summary>
        /// Assumes a database is selected. The static archive flags are set before
        /// GetDbIntegrityStrings so the shared data access reads the chosen file, and they are
        /// reset afterwards so later calls go back to the main database.
        /// </summary>
        private void OnIntegrityCheck()
        {
            Utility.SaveMethodName(string.Format("RecoverDatabaseViewModel: Function: " + Utility.GetMethodName("OnIntegrityCheck")));
            IDataAccess dbAccess = App.Locator.DataAccess;

            DataAccess.UseArchive = true;
            DataAccess.ArchiveName = selectedDatabase.DbFileName;

            IntegrityCheckList = dbAccess.GetDbIntegrityStrings();
            ShowIntegrity = true;

            DataAccess.UseArchive = false;
            DataAccess.ArchiveName = string.Empty;
        }

        public List<IntegrityCheckModel> IntegrityCheckList
        {
            get
            {
                return integrityCheckList;
            }
            set
            {
                integrityCheckList = value;
                base.RaisePropertyChanged("IntegrityCheckList");
            }
        }

        public bool ShowIntegrity
        {
            get
            {
                return showIntegrity;
            }
            set
            {
                showIntegrity = value;
                base.RaisePropertyChanged("ShowIntegrity");
            }
        }

        /// <summary>
        /// The archive state is cleared and the VendSys connection refreshed before navigating, so
        /// the start page works against the main database again rather than a finalized archive.
        /// </summary>
        private async Task OnExit()
        {
            try
            {
                Session.Reset(true);

                DataAccess.UseArchive = false;
                Session.ArchiveDAL = null;
                Session.ArchiveFileName = string.Empty;
                new DataAccess().RefreshConnection(SqliteDbType.VendSys);

                await Nav.GoToStartPageAsync(false);
            }
            catch (Exception e)
            {
                await HandleExceptionAsync(e, "OnExit");
            }
        }

        /// <summary>
        /// Derived from the selection, so it has no backing field. The SelectedDatabase setter
        /// raises its change notification.
        /// </summary>
        public bool SendDatabasesEnabled 
        {
            get 
            {
                return selectedDatabase != null;
            }
        }

        /// <summary>
        /// IsBusy is set and the method yields for 100 ms before the synchronous file read. The
        /// finally block clears IsBusy on every path.
        /// </summary>
        private async Task OnSendDatabase()
        {
            Utility.SaveMethodName(string.Format("RecoverDatabaseViewModel: Function: " + Utility.GetMethodName("OnSendDatabase")));
            IsBusy = true;
            await Task.Delay(100);
            try
            {
                byte[] fileBytes = Depends.LocalFileService.ReadAllBytes(selectedDatabase.DbFileName);

                // The whole file is read into memory and uploaded in one call.
                BaseResponse result = await App.Locator.WebClient.SendDatabase(fileBytes, true);

                // A response that is not OK is turned into an exception, so it goes through the
                // same catch as a transport failure: an error message on the main thread plus a
                // log entry.
                if (result.Response == ResponseCode.OK)
                {
                    //auto archive the current database once sent
                    if (selectedDatabase.DbFileName == Settings.SQLiteDbFilename)
                    {
                        // The comparison is against Settings.SQLiteDbFilename, not the
                        // Database.sqlite literal used when the list is built. Only an upload of
                        // the current database triggers archiving.
                        ArchiveCurrentDatabase();
                    }

                    await Device.InvokeOnMainThreadAsync(async () =>
                    {
                        await ShowOkMessageAsync("Database Recovery", "Database sent successfully");
                    });

                    // Clearing the cache and raising DbList makes the getter rescan the files, so
                    // an archive created by ArchiveCurrentDatabase appears and the current
                    // database is selected again.
                    _DbList = null;
                    base.RaisePropertyChanged("DbList");
                }
                else
                {
                    throw new Exception(result.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await ShowOkMessageAsync(Strings.Error, "Database send failed: " + ex.Message);
                });
                await DebugInfo.WriteErrorLineAsync("OnSendDatabase error: " + ex.ToString(), false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public RecoverDatabase RecoverDatabasePage { get; set; }

        public bool IsSyncing
        {
            get
            {
                return isSyncing;
            }
            set
            {
                isSyncing = value;
                base.RaisePropertyChanged("IsSyncing");
            }
        }

        /// <summary>
        /// Steps in order: point the static flags at the selected file, refresh the connection,
        /// reset the session, store the archive data access and file name in Session, load the
        /// driver and login, check the data and version, optionally upload and migrate, then push
        /// the synchronize page. The catch adds the file name to the error message.
        /// </summary>
        private async Task OnFinalizeDatabase()
        {
            Utility.SaveMethodName(string.Format("RecoverDatabaseViewModel: Function: " + Utility.GetMethodName("OnFinalizeDatabase")));

            IDataAccess dbAccess = App.Locator.DataAccess;
            DataAccess.UseArchive = true;
            DataAccess.ArchiveName = selectedDatabase.DbFileName;

            Depends.LocalFileService.GetFullAppDataPath(selectedDatabase.DbFileName);

            try
            {
                // The connection is refreshed only after UseArchive and ArchiveName are set, so
                // the refresh sees them.
                dbAccess.RefreshConnection(SqliteDbType.VendSys);

                IsBusy = true;
                await Task.Delay(100);

                // Session.Reset runs before ArchiveDAL, ArchiveFileName and Driver are assigned,
                // so these values come after the reset.
                Session.Reset(true);

                Session.ArchiveDAL = dbAccess;
                Session.ArchiveFileName = selectedDatabase.DbFileName;

                DriverModel driver = dbAccess.GetDriver();

                Session.Driver = driver;

                VendsysLoginModel vendsysLogin = dbAccess.GetVendsysUser();

                // A driver row means the file holds route and account data, and a login row means
                // it holds warehouse data. When both exist, the login type is VendSysLogin,
                // because that branch is checked first.
                Session.DatabaseFileIncludesRouteAccountsData = driver != null;
                Session.DatabaseFileIncludesWarehouseData = vendsysLogin != null; 

                if (vendsysLogin != null)
                {
                    Session.LoginDataType = LoginDataType.VendSysLogin;
                }
                else if (Session.Driver != null)
                {
                    Session.LoginDataType = LoginDataType.DriverLogin;
                }
                // A file with neither a driver nor a login cannot be finalized, so the method
                // stops here. The finally block still clears IsBusy.
                if (!Session.DatabaseFileIncludesRouteAccountsData && !Session.DatabaseFileIncludesWarehouseData)
                {
                    await ShowOkMessageAsync(Strings.Error, "Database cannot be finalized. Send database to VendSys and contact support.");
                    return;
                }
                Version dbVersion = dbAccess.GetVersion();
                if (dbVersion == null)
                {
                    await ShowOkMessageAsync(Strings.Error, "Database cannot be finalized. Send database to VendSys and contact support.");
                    return;
                }
                else if (Int32.Parse(dbVersion.ToString().Replace(".", "").Trim()) < Int32.Parse(Session.Version.Replace(".", "").Trim()))
                {
                    byte[] fileBytes = Depends.LocalFileService.ReadAllBytes(selectedDatabase.DbFileName);

                    // The upload result is not checked here. Migration runs whatever the server
                    // answers, unless the call itself throws.
                    await App.Locator.WebClient.SendDatabase(fileBytes, true);
                    MakeSure1365VersionRequiredTableUpdatesAreAvailable(dbAccess);
                }

                // The synchronize page is told it is working on an archive, and which file, before
                // it is pushed. This runs on the main thread because it touches page binding
                // context and navigation.
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    SynchronizePage synchronizeView = App.Locator.SynchronizeView;
                    SynchronizeViewModel synchronizeViewModel = synchronizeView.BindingContext as SynchronizeViewModel;
                    synchronizeViewModel.IsArchive = true;
                    synchronizeViewModel.DbArchiveName = selectedDatabase.DbFileName;
                    await Nav.PushAsync(synchronizeView, true);

                    IsBusy = false;
                });
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, "There was an error finalizing " + selectedDatabase.DbFileName + ": " + ex.Message + ". Send database to VendSys and contact support.");
                await DebugInfo.WriteErrorLineAsync("OnFinalizeDatabase error: " + ex.ToString(), false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Raises FinalizeViewVisible on every set, even when the value is unchanged.
        /// </summary>
        public bool FinalizeViewVisible { get => _FinalizeViewVisible; set { _FinalizeViewVisible = value; RaisePropertyChanged("FinalizeViewVisible"); } }

        /// <summary>
        /// Brings an older database file up to the columns the current code reads. Renames run
        /// unconditionally. Each column addition is guarded by ColumnExists, so running this on a
        /// file that already has a column leaves that column alone. Most new bit columns default to
        /// 0, and DontRequireCashbags defaults to 1.
        /// </summary>
        private void MakeSure1365VersionRequiredTableUpdatesAreAvailable(IDataAccess dal)
        {
            try
            {
                //New Cash Management code is needed for some processes.  If the database file is an old version, then the restock table etc. will not include these fields
                dal.RenameTable("PaymentTerms ", "PaymentTerm");

                dal.RenameTableColumn("Warehouse", "WarehouseDefaultInvTransferCategoryId", "DefaultInvTransferCategoryId");
                dal.RenameTableColumn("Warehouse", "UseVendSysLogin ", "RequireVendSysLogin,");
                if (!dal.ColumnExists("Warehouse", "RegionId"))
                {
                    dal.AddTableColumn("Warehouse", "RegionId int Default 0");
                }
                if (!dal.ColumnExists("Warehouse", "AutoConfirmStockCounts"))
                {
                    dal.AddTableColumn("Warehouse", "AutoConfirmStockCounts bit Default 0");
                }

                dal.RenameTableColumn("CompanyInfo", "ForceToEnterSignature", "ForcedToEnterSignatureName");
                if (!dal.ColumnExists("CompanyInfo", "RequireVendSysLoginForMobileX"))
                {
                    dal.AddTableColumn("CompanyInfo", "RequireVendSysLoginForMobileX bit Default 0");
                }
                if (!dal.ColumnExists("CompanyInfo", "EmailServer"))
                {
                    dal.AddTableColumn("CompanyInfo", "EmailServer varchar(100)");
                }
                if (!dal.ColumnExists("CompanyInfo", "EmailPassword"))
                {
                    dal.AddTableColumn("CompanyInfo", "EmailPassword varchar(50)");
                }
                if (!dal.ColumnExists("CompanyInfo", "EmailUserName"))
                {
                    dal.AddTableColumn("CompanyInfo", "EmailUserName varchar(50)");
                }
                if (!dal.ColumnExists("CompanyInfo", "EmailCcAll"))
                {
                    dal.AddTableColumn("CompanyInfo", "EmailCcAll varchar(200)");
                }
                if (!dal.ColumnExists("CompanyInfo", "EmailPort"))
                {
                    dal.AddTableColumn("CompanyInfo", "EmailPort int Default 0");
                }
                if (!dal.ColumnExists("CompanyInfo", "EmailUseSsl"))
                {
                    dal.AddTableColumn("CompanyInfo", "EmailUseSsl bit Default 0");
                }

                if (!dal.ColumnExists("Restock", "RequiresCashlessTamperCheck"))
                {
                    dal.AddTableColumn("Restock", "RequiresCashlessTamperCheck bit Default 0");
                }
                if (!dal.ColumnExists("Restock", "CashlessWasTampered"))
                {
                    dal.AddTableColumn("Restock", "CashlessWasTampered bit Default 0");
                }
                if (!dal.ColumnExists("Restock", "CashlessTamperNote"))
                {
                    dal.AddTableColumn("Restock", "CashlessTamperNote varchar(1000)");
                }

                if (!dal.ColumnExists("RestockDetail", "PreFillCount"))
                {
                    dal.AddTableColumn("RestockDetail", "PreFillCount int Default 0");
                }
                if (!dal.ColumnExists("RestockDetail", "PreFillCountModified"))
                {
                    dal.AddTableColumn("RestockDetail", "PreFillCountModified bit Default 0");
                }

                if (!dal.ColumnExists("Route", "AutoConfirmStockCounts"))
                {
                    dal.AddTableColumn("Route", "AutoConfirmStockCounts bit Default 0");
                }
                if (!dal.ColumnExists("Route", "DontRequireCashbags"))
                {
                    dal.AddTableColumn("Route", "DontRequireCashbags bit Default 1");
                }
                if (!dal.ColumnExists("Route", "DriverPIN"))
                {
                    dal.AddTableColumn("Route", "DriverPIN varchar(20)");
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the remaining schema steps, but it is handled here and not
                // rethrown. OnFinalizeDatabase therefore goes on to the synchronize page even
                // after a partial migration.
                HandleException(ex, "MakeSure1365VersionRequiredTableUpdatesAreAvailable", "");
            }
        }

    }
}
