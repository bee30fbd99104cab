/*
 * Reads and writes the route's SQLite database and a separate photo database through sqlite-net:
 * login data, restocks, OCS sales transactions, inventory transfers, service calls, planograms and
 * what a synchronize sends. All database access goes through Db, which keeps one connection per
 * database kind under a lock and reopens it when the path to read changes. Instances made with the
 * default constructor share static connections and follow UseArchive; the path constructor gives
 * an instance connections of its own. Reads go through Rows and single-column updates through
 * SetColumn, and both treat a missing table as holding no rows. Records made on the device get
 * negative ids until UpdateRestockId or UpdateInvTransferId puts the server's ids in their place.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Cytatra.VendSysMobileX.Helpers;
using SQLite;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.ViewModels;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiModel.Model.Technician;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;

namespace Cytatra.VendSysMobileX.Services
{
    /// <summary>
    /// The app's SQLite data access over the route database that the server sends.
    /// </summary>
    public class DataAccess : IDataAccess
    {
        /// <summary>
        /// Guards both connection dictionaries. Db and RefreshConnection each take it before they
        /// look up, open or close a connection.
        /// </summary>
        private static readonly object connectionLock = new object();
        /// <summary>
        /// The connections of every default-constructed instance, one per database kind. Because
        /// the dictionary is static, a connection opened by one instance is reused by all the
        /// others until RefreshConnection closes it or DatabasePath names another file.
        /// </summary>
        private static readonly Dictionary<SqliteDbType, SQLiteConnection> sharedConnections = new Dictionary<SqliteDbType, SQLiteConnection>();
        /// <summary>
        /// Used in place of sharedConnections when ownPaths is set, so these connections belong to
        /// this instance alone.
        /// </summary>
        private readonly Dictionary<SqliteDbType, SQLiteConnection> ownConnections = new Dictionary<SqliteDbType, SQLiteConnection>();
        /// <summary>
        /// The files given to the path constructor, by database kind. It is null for the default
        /// constructor, and Db, DatabasePath and RefreshConnection test that null to choose the
        /// shared connections and the app data folder.
        /// </summary>
        private readonly Dictionary<SqliteDbType, string> ownPaths;

        /// <summary>
        /// While set, every DataAccess made with the default constructor reads the archive
        /// ArchiveName instead of the current database.
        /// </summary>
        public static bool UseArchive { get; set; }

        /// <summary>
        /// The file name, in the app data folder, of the archive read while UseArchive is set.
        /// DatabasePath passes it to GetFullAppDataPath in place of Settings.SQLiteDbFilename; the
        /// photo database doesn't use it.
        /// </summary>
        public static string ArchiveName { get; set; }

        /// <summary>
        /// The lowest lane id GetNextAvailableMachineLaneId has handed out. It is static and starts
        /// at 0, so ids stay distinct across instances for the life of the process, even before any
        /// lane is stored.
        /// </summary>
        private static int lastMachineLaneId;

        /// <summary>
        /// Works on the app's current database and photo database, through connections that every
        /// DataAccess made this way shares.
        /// </summary>
        public DataAccess()
        {
        }

        /// <summary>
        /// Works on the given files through connections of its own, so opening an archive this way
        /// doesn't switch the app's shared connections.
        /// </summary>
        public DataAccess(string databasePath, string photoDatabasePath)
        {
            // Both database kinds get an entry here, so the lookup by key in DatabasePath finds a
            // path for either kind.
            ownPaths = new Dictionary<SqliteDbType, string>
            {
                { SqliteDbType.VendSys, databasePath },
                { SqliteDbType.VendSysPhoto, photoDatabasePath }
            };
        }

        #region Connections and schema

        /// <summary>
        /// Returns the open connection for the kind, opening one on first use. Comparing the
        /// connection's path with DatabasePath makes a change of UseArchive or ArchiveName take
        /// effect on the next call. For example, once UseArchive is set, the VendSys connection to
        /// the current file is closed and one to the archive is opened, while the photo connection
        /// keeps its unchanged path and stays open.
        /// </summary>
        private SQLiteConnection Db(SqliteDbType sqliteDbType = SqliteDbType.VendSys)
        {
            lock (connectionLock)
            {
                var connections = ownPaths == null ? sharedConnections : ownConnections;
                var path = DatabasePath(sqliteDbType);
                // A connection to another file than the one to read (UseArchive was set or
                // cleared) is closed and the right file opened.
                if (!connections.TryGetValue(sqliteDbType, out var connection) || connection.DatabasePath != path)
                {
                    connection?.Close();
                    connection = new SQLiteConnection(path);
                    connections[sqliteDbType] = connection;
                }
                return connection;
            }
        }

        /// <summary>
        /// Builds the path that Db compares against the open connection. With the path constructor
        /// it is the given file. Otherwise the photo database is always photoDb.sqlite in the app
        /// data folder, whatever UseArchive says, and the main database is ArchiveName while
        /// UseArchive is set and Settings.SQLiteDbFilename when it isn't.
        /// </summary>
        private string DatabasePath(SqliteDbType sqliteDbType)
        {
            if (ownPaths != null)
            {
                return ownPaths[sqliteDbType];
            }

            var fileName = sqliteDbType == SqliteDbType.VendSysPhoto ? "photoDb.sqlite"
                : UseArchive ? ArchiveName : Settings.SQLiteDbFilename;
            return Depends.LocalFileService.GetFullAppDataPath(fileName);
        }

        /// <summary>
        /// The rows of T's table; a database without that table holds none.
        /// </summary>
        private List<T> Rows<T>(SqliteDbType sqliteDbType = SqliteDbType.VendSys) where T : new()
        {
            var db = Db(sqliteDbType);
            // GetMapping gives the table name sqlite-net maps T to (its Table attribute or else
            // the class name), so the check tests the same table that Table<T> would query.
            // Nothing is created here, so reading never changes the schema. The whole table is
            // loaded, and callers filter the list in memory.
            return TableExists(db, db.GetMapping<T>().TableName) ? db.Table<T>().ToList() : new List<T>();
        }

        private static bool TableExists(SQLiteConnection db, string tableName)
        {
            // sqlite_master lists each table once, so a count above 0 means the table exists. The
            // name is bound as a parameter and compared exactly, case included.
            return db.ExecuteScalar<int>("select count(*) from sqlite_master where type = 'table' and name = ?", tableName) > 0;
        }

        /// <summary>
        /// A table or column name for a schema statement, quoted; the surrounding blanks and a
        /// trailing comma that the upgrade routine's arguments carry are dropped.
        /// </summary>
        private static string Identifier(string name)
        {
            // For example, " Notes, " becomes Notes: blanks are trimmed, then every trailing
            // comma, then blanks again.
            name = name.Trim().TrimEnd(',').Trim();
            // Only an ASCII letter or underscore followed by letters, digits or underscores
            // passes. A name with a space, a dot or a quote throws, so the quoting below never has
            // to escape anything inside the name.
            if (!Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                throw new ArgumentException($"Not a table or column name: {name}");
            }
            // Double quotes make SQLite read the name as an identifier, also when it is a keyword
            // such as Order.
            return "\"" + name + "\"";
        }

        /// <summary>
        /// Closes the kind's connection and forgets it, so the next Db call opens the file afresh.
        /// A kind with no open connection is left alone. With the shared connections this affects
        /// every default-constructed instance at once.
        /// </summary>
        public void RefreshConnection(SqliteDbType sqliteDbType = SqliteDbType.VendSys)
        {
            lock (connectionLock)
            {
                var connections = ownPaths == null ? sharedConnections : ownConnections;
                if (connections.TryGetValue(sqliteDbType, out var connection))
                {
                    // The entry is removed before Close, so the dictionary doesn't keep the
                    // connection even if Close throws.
                    connections.Remove(sqliteDbType);
                    connection.Close();
                }
            }
        }

        public bool IsInTransaction(SqliteDbType sqliteDbType = SqliteDbType.VendSys)
        {
            return Db(sqliteDbType).IsInTransaction;
        }

        /// <summary>
        /// Session.VendSysdataBaseIsInTransaction is set to true whichever database kind is passed.
        /// </summary>
        public void BeginTransaction(SqliteDbType sqliteDbType = SqliteDbType.VendSys)
        {
            Db(sqliteDbType).BeginTransaction();
            Session.VendSysdataBaseIsInTransaction = true;
        }

        public void CommitTransaction(SqliteDbType sqliteDbType = SqliteDbType.VendSys)
        {
            var db = Db(sqliteDbType);
            if (db.IsInTransaction)
            {
                // The commit runs only while a transaction is open, so calling this after the
                // transaction already ended does nothing. The Session flag is cleared either way.
                db.Commit();
            }
            Session.VendSysdataBaseIsInTransaction = false;
        }

        public void RollbackTransaction(SqliteDbType sqliteDbType = SqliteDbType.VendSys)
        {
            var db = Db(sqliteDbType);
            if (db.IsInTransaction)
            {
                // As in CommitTransaction, a missing transaction is not an error, and the Session
                // flag is cleared in every case.
                db.Rollback();
            }
            Session.VendSysdataBaseIsInTransaction = false;
        }

        /// <summary>
        /// True when SQLite finds the current database sound; a file that isn't a database isn't.
        /// </summary>
        public bool CheckDbIntegrity()
        {
            try
            {
                return GetDbIntegrityStrings().Select(i => i.Integrity_Check).SequenceEqual(new[] { "ok" });
            }
            catch (SQLiteException)
            {
                // Only SQLiteException becomes false here; any other exception reaches the caller.
                return false;
            }
        }

        public List<IntegrityCheckModel> GetDbIntegrityStrings()
        {
            // Each result row maps to IntegrityCheckModel through its column, integrity_check. The
            // check runs on the main database, never on the photo one.
            return Db().Query<IntegrityCheckModel>("PRAGMA integrity_check");
        }

        /// <summary>
        /// The version of the database's data, as the back office recorded it; null when unknown.
        /// </summary>
        public System.Version GetVersion()
        {
            // For example, DBVersion "5.2.1" gives Version 5.2.1. A missing CompanyInfo table or
            // row, an empty string, a single number such as "5" (Version needs at least two parts)
            // and text like "5.x" all fail TryParse and give null.
            return System.Version.TryParse(GetCompanyInfo()?.DBVersion, out var version) ? version : null;
        }

        public bool ColumnExists(string tableName, string columnName)
        {
            // The column name goes through Identifier for its check and trimming, then loses its
            // quotes, because table_info reports bare names.
            var column = Identifier(columnName).Trim('"');
            return Db().Query<SQLiteConnection.ColumnInfo>($"PRAGMA table_info({Identifier(tableName)})")
                .Any(c => string.Equals(c.Name, column, StringComparison.OrdinalIgnoreCase));
        }

        public void AddTableColumn(string tableName, string columnDefinition)
        {
            // Identifier checks and quotes the table name, and the definition is inserted as
            // written: "Notes TEXT" adds a column Notes of type TEXT. SQLite throws when the
            // column already exists, so ColumnExists is the test to run first.
            Db().Execute($"ALTER TABLE {Identifier(tableName)} ADD COLUMN {columnDefinition}");
        }

        /// <summary>
        /// Renames a table that exists to a name that isn't taken; otherwise does nothing.
        /// </summary>
        public void RenameTable(string tableName, string newTableName)
        {
            var db = Db();
            // Identifier checks both names, throwing on a bad one before anything runs. Its quotes
            // are stripped for the lookup because sqlite_master stores names bare. A second call
            // with the same names does nothing, as the old table is gone by then.
            if (TableExists(db, Identifier(tableName).Trim('"')) && !TableExists(db, Identifier(newTableName).Trim('"')))
            {
                db.Execute($"ALTER TABLE {Identifier(tableName)} RENAME TO {Identifier(newTableName)}");
            }
        }

        /// <summary>
        /// Renames a column that exists to a name that isn't taken; otherwise does nothing.
        /// </summary>
        public void RenameTableColumn(string tableName, string columnName, string newColumnName)
        {
            if (ColumnExists(tableName, columnName) && !ColumnExists(tableName, newColumnName))
            {
                // ColumnExists also returns false for a missing table, so a rename on a missing
                // table does nothing. Repeated calls do nothing after the first.
                Db().Execute($"ALTER TABLE {Identifier(tableName)} RENAME COLUMN {Identifier(columnName)} TO {Identifier(newColumnName)}");
            }
        }

        #endregion

        #region Login, session and settings

        /// <summary>
        /// The route's driver, with the schedule date being worked; null when the database holds
        /// no route.
        /// </summary>
        public DriverModel GetDriver()
        {
            // Only the first row is used, in table order. A database without the table gives null
            // through the empty list that Rows returns.
            return Rows<DriverModel>().FirstOrDefault();
        }

        public DateTime? GetScheduleDate()
        {
            return GetDriver()?.ScheduleDate;
        }

        public CompanyInfoModel GetCompanyInfo()
        {
            return Rows<CompanyInfoModel>().FirstOrDefault();
        }

        /// <summary>
        /// The VendSys user of the database, with the permissions, settings and company; null when
        /// no VendSys user logged in to it.
        /// </summary>
        public VendsysLoginModel GetVendsysUser()
        {
            // Only the first session row is used. Without one, permissions and settings aren't
            // read at all.
            var userSession = Rows<UserSessionModel>().FirstOrDefault();
            if (userSession == null)
            {
                return null;
            }

            // Permissions and Settings are each the whole table, not filtered by user, and
            // CompanyInfo may be null.
            return new VendsysLoginModel
            {
                UserSession = userSession,
                Permissions = Rows<UserPermissionModel>(),
                Settings = Rows<SessionSettingModel>(),
                CompanyInfo = GetCompanyInfo()
            };
        }

        public void SaveVendsysUser(VendsysLoginModel vendSysLogin)
        {
            var db = Db();
            // sqlite-net's CreateTable adds the table when it is absent and adds any missing
            // columns. InsertOrReplace then replaces a session row that has the same primary key.
            db.CreateTable<UserSessionModel>();
            db.InsertOrReplace(vendSysLogin.UserSession);
            // A list of permissions replaces the stored permissions as a whole. A null list leaves
            // the stored ones untouched, while an empty list clears them. Settings and CompanyInfo
            // aren't stored here.
            if (vendSysLogin.Permissions != null)
            {
                db.CreateTable<UserPermissionModel>();
                db.DeleteAll<UserPermissionModel>();
                db.InsertAll(vendSysLogin.Permissions);
            }
        }

        /// <summary>
        /// The warehouses in the database, kept in DataCache.Warehouses when there are any.
        /// </summary>
        public List<WarehouseModel> GetWarehouses()
        {
            var warehouses = Rows<WarehouseModel>();
            // An empty result leaves DataCache.Warehouses as it was, so a database without
            // warehouses doesn't clear a list that was read earlier.
            if (warehouses.Any())
            {
                DataCache.Warehouses = warehouses;
            }
            return warehouses;
        }

        public void InsertWarehouses(List<WarehouseModel> warehouses)
        {
            var db = Db();
            db.CreateTable<WarehouseModel>();
            // Adds the rows to those already stored; DeleteWarehouses is the call that empties the
            // table.
            db.InsertAll(warehouses);
        }

        public void DeleteWarehouses()
        {
            var db = Db();
            db.CreateTable<WarehouseModel>();
            db.DeleteAll<WarehouseModel>();
        }

        /// <summary>
        /// Puts the warehouses in the Warehouse table, replacing rows with the same Id. The table
        /// the server sends has no key (WarehouseModel's), so a row is replaced by deleting it.
        /// </summary>
        public void SaveWarehouses(IEnumerable<Warehouse> warehouses)
        {
            var db = Db();
            db.CreateTable<Warehouse>();
            var table = db.GetMapping<Warehouse>().TableName;
            db.RunInTransaction(() =>
            {
                foreach (var warehouse in warehouses)
                {
                    // Each warehouse is deleted and then inserted inside one transaction, so a
                    // failing insert also rolls back the deletes. A warehouse listed twice in the
                    // input ends up as a single row, because the second pass deletes the first
                    // insert.
                    db.Execute($"delete from \"{table}\" where Id = ?", warehouse.Id);
                    db.Insert(warehouse);
                }
            });
        }

        public List<RouteModel> GetRoutes(int warehouseId)
        {
            return Rows<RouteModel>().Where(r => r.WarehouseId == warehouseId).ToList();
        }

        /// <summary>
        /// Stores the warehouse's routes; a route already in the table is replaced.
        /// </summary>
        public void InsertRoutes(List<RouteDriver> routes, int warehouseId)
        {
            var db = Db();
            db.CreateTable<RouteModel>();
            var table = db.GetMapping<RouteModel>().TableName;
            db.RunInTransaction(() =>
            {
                foreach (var route in routes)
                {
                    // Deleting by Id alone means a route already stored under another warehouse is
                    // filed again under warehouseId.
                    db.Execute($"delete from \"{table}\" where Id = ?", route.Id);
                    // Only these fields are copied from RouteDriver; nothing else it carries is
                    // stored.
                    db.Insert(new RouteModel
                    {
                        Id = route.Id,
                        WarehouseId = warehouseId,
                        Description = route.Description,
                        AutoConfirmStockCounts = route.AutoConfirmStockCounts,
                        DriverPIN = route.DriverPIN,
                        DontRequireCashbags = route.DontRequireCashbags,
                        InventoryTypeId = route.InventoryTypeId,
                        MobileXPreventCreatingServiceCalls = route.MobileXPreventCreatingServiceCalls
                    });
                }
            });
        }

        public void DeleteWarehouseRoutes(int warehouseId)
        {
            var db = Db();
            db.CreateTable<RouteModel>();
            // The table is created first, so the delete doesn't fail on a database that never had
            // it. Only this warehouse's routes are removed.
            db.Execute($"delete from \"{db.GetMapping<RouteModel>().TableName}\" where WarehouseId = ?", warehouseId);
        }

        public List<WebAppSettingModel> GetWebAppSettings()
        {
            return Rows<WebAppSettingModel>();
        }

        public void InsertDebugInfo(string info, DebugInfoType type)
        {
            var db = Db();
            db.CreateTable<DebugInfoModel>();
            // Each call adds a row. Nothing here limits how many rows build up; DeleteDebugInfo
            // removes them all.
            db.Insert(new DebugInfoModel { Info = info, Type = type });
        }

        public List<DebugInfoModel> GetDebugInfo()
        {
            return Rows<DebugInfoModel>();
        }

        public void DeleteDebugInfo()
        {
            var db = Db();
            db.CreateTable<DebugInfoModel>();
            db.DeleteAll<DebugInfoModel>();
        }

        public void InsertGpsData(GPSDataModel gPSData)
        {
            var db = Db();
            db.CreateTable<GPSDataModel>();
            // The table is created with the first fix. Utility.UpdateGpsLocationData calls this
            // with the driver's id as RouteId, and TruncateGpsData removes the points up to a
            // given time.
            db.InsertOrReplace(gPSData);
        }

        #endregion

        #region Route data and catalog read at login

        public List<AccountModel> GetAccounts(int? routeId = null)
        {
            // A null routeId keeps every account; routeId 7 keeps the accounts whose RouteId is 7.
            return Rows<AccountModel>().Where(a => routeId == null || a.RouteId == routeId).ToList();
        }

        public List<AccountModel> LoadAccounts()
        {
            return Rows<AccountModel>();
        }

        public List<RestockModel> GetAllMachines()
        {
            // The restock table holds rows for visits and rows for machines; a row with a null
            // RestockId is a machine without a visit, as CreateRestock and GetMachinesOnAccount
            // show.
            return Rows<RestockModel>();
        }

        public List<InvTransferModel> GetInvTransfers()
        {
            return Rows<InvTransferModel>();
        }

        public IList<LocationModel> GetLocations()
        {
            return Rows<LocationModel>();
        }

        public List<TaxRateModel> GetTaxRates()
        {
            return Rows<TaxRateModel>();
        }

        public List<TaxCodeModel> GetTaxCodes()
        {
            return Rows<TaxCodeModel>();
        }

        public List<ModelModel> GetModels()
        {
            return Rows<ModelModel>();
        }

        /// <summary>
        /// All products; nothing asks for the vended-and-ingredient subset.
        /// </summary>
        public List<ProductModel> LoadProducts(bool includedVendedAndIngredientProductsOnly = false)
        {
            if (includedVendedAndIngredientProductsOnly)
            {
                throw new NotSupportedException();
            }
            return Rows<ProductModel>();
        }

        public List<ProductGroupModel> GetProductGroups()
        {
            return Rows<ProductGroupModel>();
        }

        public IList<ProductPackageModel> LoadProductPackages()
        {
            return Rows<ProductPackageModel>();
        }

        public List<WarehouseProductModel> GetWarehouseProducts()
        {
            return Rows<WarehouseProductModel>();
        }

        #endregion

        #region Product images (the photo database)

        public void CreateProductImageTable()
        {
            // The table goes into the photo database (photoDb.sqlite, or the path constructor's
            // photo file), not into the route database.
            Db(SqliteDbType.VendSysPhoto).CreateTable<ProductImageModel>();
        }

        public List<ProductImageModel> LoadProductImages()
        {
            return Rows<ProductImageModel>(SqliteDbType.VendSysPhoto);
        }

        public void SaveProductImages(List<ProductImageModel> pims)
        {
            var db = Db(SqliteDbType.VendSysPhoto);
            db.RunInTransaction(() =>
            {
                foreach (var image in pims)
                {
                    // The whole batch runs in one transaction, so a failure stores none of the
                    // images. InsertOrReplace replaces an image stored under the same key. No
                    // table is created here, so CreateProductImageTable has to have run first.
                    db.InsertOrReplace(image);
                }
            });
        }

        /// <summary>
        /// The route's products that have no image in the photo database yet.
        /// </summary>
        public List<int> LoadProductIdsWithoutImages()
        {
            // Image ids are compared with product ids. For example, products 1, 2 and 3 with
            // images for 2 give [1, 3]. A missing image table counts every product as lacking one,
            // and a missing product table gives an empty list.
            var withImages = new HashSet<int>(LoadProductImages().Select(i => i.Id));
            return Rows<ProductModel>().Select(p => p.Id).Where(id => !withImages.Contains(id)).ToList();
        }

        #endregion

        /// <summary>
        /// The restocks of the asset, or the restock with the id; a null identifier doesn't filter.
        /// </summary>
        public List<RestockModel> GetRestocksByAssetIdOrRestockId(int? assetId, int? restockId)
        {
            // The Where calls build a single SQL query, which ToList runs. With both ids null,
            // every restock row comes back, machine rows without a visit included.
            var restocks = Db().Table<RestockModel>();
            if (assetId != null)
            {
                restocks = restocks.Where(r => r.AssetId == assetId);
            }
            if (restockId != null)
            {
                restocks = restocks.Where(r => r.RestockId == restockId);
            }
            return restocks.ToList();
        }

        public AccountModel GetAccountById(int accountId)
        {
            // The filter runs in SQL, and FirstOrDefault gives null for an unknown id.
            return Db().Table<AccountModel>().Where(a => a.Id == accountId).FirstOrDefault();
        }

        public string GetAccountName(int accountId)
        {
            return GetAccountById(accountId)?.AccountName;
        }

        public CashBagModel GetCashBagById(int cashBagId)
        {
            return Rows<CashBagModel>().FirstOrDefault(b => b.Id == cashBagId);
        }

        /// <summary>
        /// The route's cash bags become the ones the server has free, less the restock's bag that is in
        /// use elsewhere.
        /// </summary>
        public void RefreshAvailableCashBagsForRestock(List<CashBagModel> availableServerCashBags, int restockCashBagId)
        {
            var db = Db();
            db.CreateTable<CashBagModel>();
            db.RunInTransaction(() =>
            {
                // The table is emptied and refilled in one transaction, so a failed insert leaves
                // the old bags in place. For example, server bags 4, 5 and 6 with restockCashBagId
                // 5 leave 4 and 6.
                db.DeleteAll<CashBagModel>();
                db.InsertAll(availableServerCashBags.Where(b => b.Id != restockCashBagId));
            });
        }

        /// <summary>
        /// Stores the restock (the row with its RestockId) and, when given, its lanes in place of the
        /// ones it had.
        /// </summary>
        public void UpdateRestock(RestockModel restockModel, List<RestockDetailView> details)
        {
            var db = Db();
            db.CreateTable<RestockDetailModel>();
            db.RunInTransaction(() =>
            {
                // Update matches the row by its primary key and returns the number of rows it
                // changed. Any count other than one throws, which rolls the transaction back, so
                // no lane is touched.
                if (db.Update(restockModel) != 1)
                {
                    throw new InvalidOperationException($"There is no restock {restockModel.RestockId} on the route.");
                }
                if (details != null)
                {
                    // The restock's old lanes are deleted by RestockId. Inserting with
                    // RestockDetailModel's mapping stores only the model's columns, not the extra
                    // properties of the view.
                    db.Execute($"delete from \"{db.GetMapping<RestockDetailModel>().TableName}\" where RestockId = ?", restockModel.RestockId);
                    // Each lane takes the restock's id before the insert, so lanes copied from
                    // another visit (see GetRestockDetails) are filed under this one.
                    details.ForEach(d => d.RestockId = restockModel.RestockId);
                    db.InsertAll(details, typeof(RestockDetailModel));
                }
            });
        }

        public IList<ProductBarcodeModel> GetModifiedBarcodes()
        {
            // The barcodes with Modified set; ClearModifiedFlagFromProductBarcode clears that flag
            // one barcode at a time.
            return Rows<ProductBarcodeModel>().Where(b => b.Modified).ToList();
        }

        public List<FoodOrderIdModel> GetFoodOrderIds()
        {
            return Rows<FoodOrderIdModel>();
        }

        /// <summary>
        /// After a finalize without errors nothing is left to send: the sync errors go,
        /// and the delivery instructions and service calls that the sync XML carried count as sent.
        /// </summary>
        public void ClearDatabaseForPartialSync()
        {
            var db = Db();
            // The three steps share one transaction, so they take effect together or not at all.
            // The SyncError table is created inside it, so the delete works on a database that
            // never had errors.
            db.RunInTransaction(() =>
            {
                db.CreateTable<SyncError>();
                db.DeleteAll<SyncError>();
                // Every delivery instruction with IsModified true gets false; SetColumn skips a
                // missing table.
                SetColumn<AccountDeliveryInstructionModel>(db, "IsModified", false, "IsModified", true);
                // Every service call not yet marked gets SyncingCompleted, which keeps GetSyncXml
                // from sending it again.
                SetColumn<ServiceCallModel>(db, "SyncingCompleted", true, "SyncingCompleted", false);
            });
        }

        /// <summary>
        /// The scheduled visits not entered yet.
        /// </summary>
        public List<UnservicedMachineModel> GetUnservicedMachines()
        {
            var accounts = Rows<AccountModel>();
            // A row with a RestockId but no DateEntered is a scheduled visit that hasn't been
            // entered; machine rows without a RestockId are left out. The account name is null for
            // an account that isn't in the table.
            return Rows<RestockModel>().Where(r => r.RestockId != null && r.DateEntered == null).Select(r => new UnservicedMachineModel
            {
                AccountName = accounts.FirstOrDefault(a => a.Id == r.AccountId)?.AccountName,
                AssetNumber = r.AssetNumber
            }).ToList();
        }

        public List<DexValidationModel> GetDexValidationsByRestockId(int restockId)
        {
            return Rows<DexValidationModel>().Where(v => v.RestockId == restockId).ToList();
        }

        public List<DexValidationModel> GetDistinctRestockIdsFromDEXValidation()
        {
            // One model per restock id that has validations, holding only RestockId. For example,
            // validations of restocks 5, 5 and 8 give two models, for 5 and for 8.
            return Rows<DexValidationModel>().GroupBy(v => v.RestockId).Select(g => new DexValidationModel { RestockId = g.Key }).ToList();
        }

        /// <summary>
        /// The visits entered that the server doesn't have yet.
        /// </summary>
        public List<RestockModel> GetEnteredRestocks()
        {
            // Entered visits (DateEntered set) that SetRestockSynced hasn't marked as synced.
            return Rows<RestockModel>().Where(r => r.RestockId != null && r.DateEntered != null && r.HasSynced == false).ToList();
        }

        public List<RestockModel> GetSyncedRestocks()
        {
            // The counterpart of GetEnteredRestocks: the visits SetRestockSynced marked as synced,
            // whether entered or not.
            return Rows<RestockModel>().Where(r => r.RestockId != null && r.HasSynced == true).ToList();
        }

        public List<InvTransferCategoryModel> GetSalesTransferCategory()
        {
            return Rows<InvTransferCategoryModel>().Where(c => c.IsSalesCategory && c.Active).ToList();
        }

        public void UpdateInvTransferId(int oldId, int newId)
        {
            var db = Db();
            db.RunInTransaction(() =>
            {
                SetColumn<InvTransferModel>(db, "Id", newId, "Id", oldId);
                // Transfers whose OrderId names the old id, such as an invoice made from that
                // order, now name the new id.
                SetColumn<InvTransferModel>(db, "OrderId", newId, "OrderId", oldId);
                SetColumn<InvTransferDetailModel>(db, "InvTransferId", newId, "InvTransferId", oldId);
                SetColumn<ExistingGLInformationModel>(db, "InvTransferId", newId, "InvTransferId", oldId);
                SetColumn<MultiLocationItem>(db, "InvTransferId", newId, "InvTransferId", oldId);
                SetColumn<InvTransferPhotoModel>(db, "InvTransferId", newId, "InvTransferId", oldId);
            });
        }

        public void UpdateInvoiceNumberFromServer(int invTransferId, string invoiceNumber)
        {
            SetColumn<InvTransferModel>(Db(), "InvoiceNumber", invoiceNumber, "Id", invTransferId);
        }

        public void UpdateInvTransferIsNew(bool isNew, int id)
        {
            SetColumn<InvTransferModel>(Db(), "IsNew", isNew, "Id", id);
        }

        /// <summary>
        /// The entered visits that paid refunds or commission or took test vends.
        /// </summary>
        public List<SynchronizeCashView> GetEnteredRefundCommissionTestVend()
        {
            var accounts = Rows<AccountModel>();
            // Coin and bill amounts are added up per visit: coin refunds 1.50 and bill refunds
            // 5.00 give Refunds 6.50. Visits whose three sums are all zero are dropped.
            return Rows<RestockModel>().Where(r => r.RestockId != null && r.DateEntered != null)
                .Select(r => new SynchronizeCashView
                {
                    AccountName = accounts.FirstOrDefault(a => a.Id == r.AccountId)?.AccountName,
                    AssetNumber = r.AssetNumber,
                    Refunds = r.CoinRefunds + r.BillRefunds,
                    Commission = r.CoinCommission + r.BillCommission,
                    TestVends = r.CoinTestVends + r.BillTestVends
                })
                .Where(c => c.Refunds != 0 || c.Commission != 0 || c.TestVends != 0).ToList();
        }

        public List<AccountDeliveryInstructionView> GetModifiedAccountDeliveryInstructions()
        {
            // Only the instructions flagged IsModified. ExpiryDateString isn't filled here,
            // whereas GetAccountDeliveryInstructions fills it.
            return Rows<AccountDeliveryInstructionModel>().Where(i => i.IsModified).Select(i => new AccountDeliveryInstructionView
            {
                Id = i.Id,
                AccountId = i.AccountId,
                DeliveryTypeId = i.DeliveryTypeId,
                Instructions = i.Instructions,
                ExpiryDate = i.ExpiryDate,
                DeliveryTypeDescription = i.DeliveryType,
                LocationDescription = i.Location
            }).ToList();
        }

        /// <summary>
        /// The cash bags on the entered visits.
        /// </summary>
        public List<CashBagModel> GetAssignedCashBagNumbers()
        {
            var bagIds = Rows<RestockModel>().Where(r => r.RestockId != null && r.DateEntered != null).Select(r => r.CashBagId).ToList();
            // Filtering the bag table, rather than joining it to the visits, lists each bag once,
            // even when two visits name it. The bags come out ordered by BagNumber.
            return Rows<CashBagModel>().Where(b => bagIds.Contains(b.Id)).OrderBy(b => b.BagNumber).ToList();
        }

        /// <summary>
        /// What a synchronize sends, as XML: a Sync element with the route's day (SyncModel, its
        /// Restocks each with its lanes and DEX warnings as XML of their own), the
        /// service calls and changed delivery instructions not sent yet, and the sales transactions
        /// not sent yet. Given a restock it holds that visit alone (SynchronizeRestock); else no
        /// visit, since each went up on its own. serviceCount is the number of service calls in it.
        /// </summary>
        public string GetSyncXml(int? restockId, int odometer, out int serviceCount)
        {
            // The driver row supplies the route fields. Without one, RouteID is 0, the names are
            // null and ScheduleDate is today.
            var driver = GetDriver();
            // With restockId null, Restocks is an empty list. Otherwise it holds that visit only
            // if it has been entered, since ToSyncRestock reads DateEntered.Value; a visit not
            // entered gives an empty list as well.
            var sync = new SyncModel
            {
                CompanyID = LocalStorage.CompanyID,
                CompanyName = GetCompanyInfo()?.CompanyName,
                RouteID = driver?.Id ?? 0,
                RouteDescription = driver?.Description,
                DriverName = driver?.DriverName,
                ScheduleDate = driver?.ScheduleDate ?? DateTime.Today,
                Odometer = odometer,
                DeviceID = Depends.AppInfo?.DeviceID,
                Version = Session.Version,
                Restocks = restockId == null ? new List<SyncRestockModel>()
                    : GetRestocksByAssetIdOrRestockId(null, restockId).Where(r => r.DateEntered != null).Select(ToSyncRestock).ToList()
            };
            // The SyncModel is serialized with XmlSerializer, parsed back and put as the first
            // child of a Sync root. The child's element name comes from the serializer, which uses
            // the type's name unless an XmlRoot attribute gives another.
            var root = new System.Xml.Linq.XElement("Sync", ToXmlElement(sync));
            // serviceCount stays 0 for a single-restock sync, which carries no service calls.
            serviceCount = 0;
            if (restockId == null)
            {
                // Calls already marked SyncingCompleted (see ClearDatabaseForPartialSync) are left
                // out. Missing account, machine and complaint ids become 0, and DateUpdated
                // repeats DateCreated.
                var serviceCalls = GetServiceCalls().Where(c => !c.SyncingCompleted).Select(c => new SyncServiceCallModel
                {
                    Id = c.Id,
                    AccountId = c.AccountId ?? 0,
                    MachineId = c.AssetId ?? 0,
                    ServiceCallComplaintId = c.ServiceCallComplaintId ?? 0,
                    IncidentDate = c.IncidentDate,
                    Notes = c.Notes,
                    DateCreated = c.DateCreated,
                    DateUpdated = c.DateCreated
                }).ToList();
                serviceCount = serviceCalls.Count;
                var instructions = GetModifiedAccountDeliveryInstructions().Select(i => new SyncDeliveryInstructionModel
                {
                    Id = i.Id,
                    AccountId = i.AccountId,
                    Type = i.DeliveryTypeId,
                    Instructions = i.Instructions,
                    Expiry = i.ExpiryDate
                }).ToList();
                // OCS transactions made on the device, each with its lines and GL charges. Only
                // the Closed status is left out; every other status, Cancelled included, is sent.
                var transactions = GetOCSTransactions().Where(t => t.TransferStatusId != (int)InvoiceStatus.Closed)
                    .Select(t => ConvertOCSTransactionToSyncInvTransferModel(t, GetInvTransferDetails(t.Id).ToList(), GetExistingGLInformationById(t.Id))).ToList();
                // Each list becomes one child element appended after the SyncModel, in this order,
                // and named by the serializer, e.g. ArrayOfSyncServiceCallModel. An empty list
                // still adds its empty element.
                root.Add(ToXmlElement(serviceCalls), ToXmlElement(instructions), ToXmlElement(transactions));
            }
            return root.ToString();
        }

        /// <summary>
        /// Maps a stored visit to the server's form. It reads RestockId.Value and
        /// DateEntered.Value, so only entered visits that have an id may be passed here, which
        /// GetSyncXml ensures.
        /// </summary>
        private SyncRestockModel ToSyncRestock(RestockModel r)
        {
            // Coin and bill amounts are also sent summed. A CashBagId of 0 or less becomes null,
            // missing meters become 0, missing flags become false, and TimeServiced falls back to
            // DateEntered. DetailXml and DexValidationXml are serialized lists carried as strings
            // inside the element.
            return new SyncRestockModel
            {
                AssetId = r.AssetId,
                RestockId = r.RestockId.Value,
                DateEntered = r.DateEntered.Value,
                SalesMeter = r.SalesMeter,
                Refunds = r.CoinRefunds + r.BillRefunds,
                CoinRefunds = r.CoinRefunds,
                BillRefunds = r.BillRefunds,
                CardSales = r.CardSales,
                Commission = r.CoinCommission + r.BillCommission,
                CoinCommission = r.CoinCommission,
                BillCommission = r.BillCommission,
                TestVends = r.CoinTestVends + r.BillTestVends,
                CoinTestVends = r.CoinTestVends,
                BillTestVends = r.BillTestVends,
                CashBagId = r.CashBagId > 0 ? r.CashBagId : default(int?),
                RestockTypeId = r.RestockTypeId,
                Notes = r.Notes,
                DetailXml = ToXmlElement(Rows<RestockDetailModel>().Where(d => d.RestockId == r.RestockId).ToList()).ToString(),
                DEXReport = r.DEXReport,
                CashlessMeter = r.CashlessMeter,
                TestVendMeter = r.TestVendMeter ?? 0,
                FreeVendMeter = r.FreeVendMeter ?? 0,
                BillsInMeter = r.BillsInMeter ?? 0,
                CashInMeter = r.CashInMeter ?? 0,
                CashToCashboxMeter = r.CashToCashboxMeter ?? 0,
                CashToTubesMeter = r.CashToTubesMeter ?? 0,
                ChangeDispensedMeter = r.ChangeDispensedMeter ?? 0,
                ChangeManuallyDispensedMeter = r.ChangeManuallyDispensedMeter ?? 0,
                CashMeterReset = r.CashMeterReset ?? false,
                FailedToReadDEX = r.FailedToReadDEXCash ?? false,
                IsManualMeterReading = r.IsManualMeterReading ?? false,
                BillsToChangeFund = r.BillsToChangeFund,
                CoinsToChanger = r.CoinsToChanger,
                BillsIntoRecycler = r.BillsIntoRecycler,
                NeedsReService = r.NeedsReService,
                SalesLostDays = r.SalesLostDays,
                DexID = r.DexId,
                DexValidationXml = ToXmlElement(GetDexValidationsByRestockId(r.RestockId.Value)).ToString(),
                VisitNumber = r.VisitNumber,
                TimeServiced = r.TimeServiced ?? r.DateEntered.Value,
                PlanogramType = r.PlanogramType,
                RequiresCashlessTamperCheck = r.RequiresCashlessTamperCheck,
                CashlessWasTampered = r.CashlessWasTampered,
                CashlessTamperNote = r.CashlessTamperNote,
                ForcedCountCompleted = r.ForceMachineCount
            };
        }

        private static System.Xml.Linq.XElement ToXmlElement<T>(T value)
        {
            // Serializes into a string with XmlSerializer and parses the text back, so the result
            // can be nested inside another XElement. A List<DexValidationModel>, for example,
            // gives an ArrayOfDexValidationModel element with one child per item.
            var writer = new System.IO.StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(writer, value);
            return System.Xml.Linq.XElement.Parse(writer.ToString());
        }

        public void ClearDebugInfoForAndScreenShotsPartialSync()
        {
            DeleteDebugInfo();
        }

        public List<RestockModel> GetAssetInformationFromRestock()
        {
            // Every restock row, machine rows without a visit included, read without the table
            // check that Rows makes.
            return Db().Table<RestockModel>().ToList();
        }

        public ProductBarcodeModel GetProductBarcode(string barcode)
        {
            var productBarcode = Rows<ProductBarcodeModel>().FirstOrDefault(b => b.Barcode == barcode);
            // The first row with exactly this barcode. A row without product text gets it built
            // from the product and package, e.g. "Cola - 12 Pack". The text is set only on the
            // returned object; nothing is stored.
            if (productBarcode != null && string.IsNullOrEmpty(productBarcode.Product))
            {
                productBarcode.Product = GetFullProductDescriptionWithoutPrice(productBarcode.ProductId, productBarcode.ProductPackageId);
            }
            return productBarcode;
        }

        public ProductModel GetProductById(int id)
        {
            return Rows<ProductModel>().FirstOrDefault(p => p.Id == id);
        }

        /// <summary>
        /// Each product on its own (ProductPackageId 0), and once more in each of its packages.
        /// </summary>
        public List<ProductWithPackageModel> GetProductsWithPackage()
        {
            var packages = Rows<ProductPackageModel>();
            // Each product comes first as a row of its own with Package "", then once per package.
            // A product with packages 10 and 11, for example, gives three rows. The product's
            // fields are copied onto every row in the Select below.
            return Rows<ProductModel>().SelectMany(p => new[] { new ProductWithPackageModel { Package = "" } }
                .Concat(packages.Where(k => k.ProductId == p.Id).Select(k => new ProductWithPackageModel { Package = k.Description, ProductPackageId = k.Id }))
                .Select(w =>
                {
                    w.Id = p.Id;
                    w.Description = p.Description;
                    w.Number = p.Number;
                    w.ProductGroupId = p.ProductGroupId;
                    w.ProductFamilyId = p.ProductFamilyId;
                    return w;
                })).ToList();
        }

        public ModelModel GetModelById(int modelId)
        {
            return Db().Table<ModelModel>().Where(m => m.Id == modelId).FirstOrDefault();
        }

        public WarehouseProductModel GetWarehouseProduct(int productId)
        {
            var warehouseProducts = Rows<WarehouseProductModel>().Where(w => w.ProductId == productId).ToList();
            // The row of the driver's warehouse comes first. Without a driver or such a row, the
            // first row of any warehouse is used, and null when no warehouse lists the product.
            return warehouseProducts.FirstOrDefault(w => w.WarehouseId == GetDriver()?.WarehouseId) ?? warehouseProducts.FirstOrDefault();
        }

        public ProductPackageModel GetProductPackage(int productPackageId)
        {
            return Rows<ProductPackageModel>().FirstOrDefault(p => p.Id == productPackageId);
        }

        public List<ServiceCallModel> GetServiceCalls()
        {
            return Rows<ServiceCallModel>();
        }

        public List<TechnicianServiceCallComplaint> GetServiceCallComplaintsNew()
        {
            return Rows<TechnicianServiceCallComplaint>();
        }

        public void SetInvTransferSyncingStarted(int transferId)
        {
            SetColumn<InvTransferModel>(Db(), "SyncingStarted", true, "Id", transferId);
        }

        /// <summary>
        /// For example, stored ids 12, -1 and -3 give min(0, -3) - 1 = -4. With only positive ids,
        /// or none, min(0, …) is 0 and the result is -1. Nothing is remembered between calls, so
        /// two calls before a store return the same id.
        /// </summary>
        public int GetNextAvailableServiceCallId()
        {
            // Calls made on the device get ids below zero until the server gives them theirs.
            return Math.Min(0, Rows<ServiceCallModel>().Select(r => r.Id).DefaultIfEmpty(0).Min()) - 1;
        }

        /// <summary>
        /// The same rule as GetNextAvailableServiceCallId, over the complaint table.
        /// </summary>
        public int GetNextAvailableServiceCallComplaintId()
        {
            return Math.Min(0, Rows<TechnicianServiceCallComplaint>().Select(r => r.Id).DefaultIfEmpty(0).Min()) - 1;
        }

        /// <summary>
        /// The same rule as GetNextAvailableServiceCallId, over the cause table.
        /// </summary>
        public int GetNextAvailableServiceCallCauseId()
        {
            return Math.Min(0, Rows<TechnicianServiceCallCause>().Select(r => r.Id).DefaultIfEmpty(0).Min()) - 1;
        }

        /// <summary>
        /// The same rule as GetNextAvailableServiceCallId, over the correction table.
        /// </summary>
        public int GetNextAvailableServiceCallCorrectionId()
        {
            return Math.Min(0, Rows<TechnicianServiceCallCorrection>().Select(r => r.Id).DefaultIfEmpty(0).Min()) - 1;
        }

        public List<AccountDeliveryInstructionView> GetAccountDeliveryInstructions(int accountId)
        {
            // The account filter runs in SQL and the mapping in memory. ExpiryDateString uses the
            // current culture's short date pattern ("d"), and a missing expiry date leaves it
            // null.
            return Db().Table<AccountDeliveryInstructionModel>().Where(i => i.AccountId == accountId).ToList()
                .Select(i => new AccountDeliveryInstructionView
                {
                    Id = i.Id,
                    AccountId = i.AccountId,
                    DeliveryTypeId = i.DeliveryTypeId,
                    Instructions = i.Instructions,
                    ExpiryDate = i.ExpiryDate,
                    ExpiryDateString = i.ExpiryDate?.ToString("d"),
                    DeliveryTypeDescription = i.DeliveryType,
                    LocationDescription = i.Location
                }).ToList();
        }

        public void InsertUpdateNewAccountDeliveryInstruction(int? id, int accountId, int deliveryTypeId, string instructions, DateTime? expiryDate)
        {
            var db = Db();
            db.CreateTable<AccountDeliveryInstructionModel>();
            // The back office names the delivery types VEND (1) and OCS (2).
            string deliveryType = deliveryTypeId == 1 ? "VEND" : "OCS";
            // With an id, the stored instruction is changed in place, keeping its AccountId, and
            // flagged IsModified so that GetSyncXml sends it. An id that isn't in the table
            // changes nothing.
            if (id.HasValue)
            {
                db.Execute($"update \"{db.GetMapping<AccountDeliveryInstructionModel>().TableName}\" set DeliveryTypeId = ?, DeliveryType = ?, Instructions = ?, ExpiryDate = ?, IsModified = 1 where Id = ?",
                    deliveryTypeId, deliveryType, instructions, expiryDate, id.Value);
                return;
            }
            // A new instruction gets the next local negative id, below every stored id and every
            // id handed out before, and it is flagged IsModified as well.
            db.Insert(new AccountDeliveryInstructionModel
            {
                Id = NextLocalId(NextAvailableIdType.DeliveryInstructionId, Rows<AccountDeliveryInstructionModel>().Select(i => i.Id)),
                AccountId = accountId,
                DeliveryTypeId = deliveryTypeId,
                DeliveryType = deliveryType,
                Instructions = instructions,
                ExpiryDate = expiryDate,
                IsModified = true
            });
        }

        public int GetNextAvailableInvTransferDetailId()
        {
            // For example, stored detail ids 5 and -2 with nothing handed out yet give -3. The
            // next call, made before -3 is stored, gives -4.
            return NextLocalId(NextAvailableIdType.InvTransferDetailId, Rows<InvTransferDetailModel>().Select(d => d.Id));
        }

        public int GetNextAvailableInvTransferId()
        {
            // The same rule as GetNextAvailableInvTransferDetailId, over the transfers, with its
            // own counter.
            return NextLocalId(NextAvailableIdType.InvTransferId, Rows<InvTransferModel>().Select(t => t.Id));
        }

        /// <summary>
        /// The local (negative) ids handed out so far, by kind.
        /// </summary>
        private static readonly Dictionary<NextAvailableIdType, int> localIds = new Dictionary<NextAvailableIdType, int>();

        /// <summary>
        /// The next local id of a kind: below every id stored and every id handed out before, as
        /// callers take several (a detail for each new line) before they store any.
        /// </summary>
        private static int NextLocalId(NextAvailableIdType type, IEnumerable<int> storedIds)
        {
            // The dictionary itself is the lock, so concurrent callers asking for any kind get
            // distinct ids.
            lock (localIds)
            {
                // An absent kind leaves last at 0, so its first id is at most -1.
                localIds.TryGetValue(type, out int last);
                // For example, last -5 with stored ids 3 and -2 gives min(-5, -2) - 1 = -6. After
                // a restart last is 0 again, and the stored ids alone set how low the next id
                // goes.
                localIds[type] = Math.Min(last, storedIds.DefaultIfEmpty(0).Min()) - 1;
                return localIds[type];
            }
        }

        public InvTransferModel GetInvTransfer(int invTransferId)
        {
            return Rows<InvTransferModel>().FirstOrDefault(t => t.Id == invTransferId);
        }

        public InvTransferModel GetAccountInvTransfer(int? id, out IList<InvTransferDetailModel> details)
        {
            // A null id or an unknown transfer gives null with an empty details list, so callers
            // can iterate the details in every case.
            var invTransfer = id.HasValue ? GetInvTransfer(id.Value) : null;
            details = invTransfer != null ? GetInvTransferDetails(invTransfer.Id) : new List<InvTransferDetailModel>();
            return invTransfer;
        }

        public IList<SalesInvoiceView> GetExistingGLDetails(int invTransferId, SalesTransactionViewModel salesTransactionViewModel)
        {
            // Without the transfer, AccountId falls back to 0 for the tax rate lookup.
            var accountId = GetInvTransfer(invTransferId)?.AccountId ?? 0;
            var glCodes = Rows<InvGLCodeModel>();
            // Each GL charge becomes an invoice row of quantity 1 at the charge's value, with
            // ProductId -1 marking it as no product. Tax applies only when the charge's GL code is
            // taxable: value × the account's rate for that code / 100, e.g. 10.00 at 8 gives 0.80.
            return GetExistingGLInformationById(invTransferId).Select(gl => new SalesInvoiceView(salesTransactionViewModel)
            {
                ProductId = -1,
                Product = gl.Description,
                Description = gl.Description,
                Qty = 1,
                Price = gl.Value,
                EachPrice = gl.Value,
                InvGLCodeTypeId = gl.InvGLCodeTypeId,
                Tax = glCodes.Any(c => c.Id == gl.InvGLCodeId && c.IsTaxable) ? gl.Value * GetGlTaxRates(accountId, gl.InvGLCodeId) / 100 : 0
            }).ToList();
        }

        public string GetFullProductDescription(int productId, int? productPackageId, decimal price)
        {
            // For example, "Cola - 12 Pack @ 12.50". The price always has two decimals, in the
            // current culture's format.
            return $"{GetFullProductDescriptionWithoutPrice(productId, productPackageId)} @ {price:0.00}";
        }

        public string GetFullProductDescription(int productId, int? productPackageId, int accountId, int qty, int? sumQty, int? locationId)
        {
            // Prices the line through GetAccountProductPrice, then formats it as the overload
            // above does.
            return GetFullProductDescription(productId, productPackageId, GetAccountProductPrice(accountId, productId, productPackageId, qty, sumQty, locationId));
        }

        public decimal GetAccountProductPrice(int accountId, int productId, int? productPackageId, int qty, int? sumQty, int? locationId)
        {
            // The tier is chosen on qty plus sumQty, so quantities already on the transaction help
            // reach a higher tier: qty 4 with sumQty 8 picks the tier for 12.
            var accountPrice = AccountPrice(accountId, productId, productPackageId, qty + (sumQty ?? 0), locationId);
            // A price row without a package price falls through to the warehouse's price, just as
            // a missing row does.
            if (accountPrice?.AccountPackagePrice != null)
            {
                return accountPrice.AccountPackagePrice.Value;
            }
            // Without a price of the account, the warehouse's default price of the product (or package).
            var product = GetProduct(productId);
            var warehouseProduct = GetWarehouseProduct(productId);
            // The warehouse price is its DefaultPrice × package units; without a warehouse row it
            // is the product's DefaultPrice × units, and 0 for an unknown product. For example,
            // DefaultPrice 0.75 in a 24-unit package gives 18.00.
            return warehouseProduct != null ? GetWarehouseProductPrice(warehouseProduct, productPackageId, true)
                : (product?.DefaultPrice ?? 0) * PackageUnits(productPackageId);
        }

        /// <summary>
        /// The account's price rows that apply at the location: the location's own rows, and the
        /// account-wide ones (no location) of the products the location has none for.
        /// </summary>
        private List<AccountPriceFullModel> AccountPrices(int accountId, int? locationId)
        {
            // Every price row of the account, whatever its location; the split happens below.
            var prices = Rows<AccountPriceFullModel>().Where(p => p.AccountId == accountId).ToList();
            // A null location leaves this empty, so only the account-wide rows remain.
            var atLocation = prices.Where(p => locationId.HasValue && p.LocationId == locationId).ToList();
            // For example, location 3 has its own rows for product 10: the account-wide rows of
            // product 10 are dropped and those of product 11 kept. A row of another location never
            // comes through.
            return atLocation.Concat(prices.Where(p => p.LocationId == null && !atLocation.Any(l => l.ProductId == p.ProductId))).ToList();
        }

        /// <summary>
        /// The account's price row of the product (package): of tiered rows the one with the highest
        /// minimum order quantity that qty reaches, else the lowest tier.
        /// </summary>
        private AccountPriceFullModel AccountPrice(int accountId, int productId, int? productPackageId, int qty, int? locationId)
        {
            // Rows match on the product and on AccountProductPackageId equal to productPackageId,
            // where null matches null for the product on its own. The list is sorted by
            // MinimumOrderQty, lowest first.
            var tiers = AccountPrices(accountId, locationId).Where(p => p.ProductId == productId && p.AccountProductPackageId == productPackageId)
                .OrderBy(p => p.MinimumOrderQty).ToList();
            // For example, tiers at 1, 10 and 50 with qty 12 give the tier at 10. Qty 0 reaches
            // none of them and gets the lowest tier, 1. No rows give null.
            return tiers.LastOrDefault(p => p.MinimumOrderQty <= qty) ?? tiers.FirstOrDefault();
        }

        /// <summary>
        /// The units in a package; 1 for no package.
        /// </summary>
        private int PackageUnits(int? productPackageId)
        {
            // A package id that isn't stored also counts as 1 unit.
            return productPackageId.HasValue ? GetProductPackage(productPackageId.Value)?.Units ?? 1 : 1;
        }

        public bool AccountProductNotDiscountable(int accountId, int productId, int? productPackageId, int qty, int? sumQty = null, int? locationId = null)
        {
            // Uses the same tier choice as the price. A product without a price row counts as
            // discountable.
            return AccountPrice(accountId, productId, productPackageId, qty + (sumQty ?? 0), locationId)?.NotDiscountable ?? false;
        }

        public List<GLRateModel> GetAccountGlRate(int accountId)
        {
            var glCodes = Rows<InvGLCodeModel>();
            // Each of the account's GL rates, with its GL code's description, taxable flag and
            // type. An unknown code leaves the description null, not taxable and type 0.
            return Rows<AccountGlRateModel>().Where(r => r.AccountId == accountId).Select(r =>
            {
                var glCode = glCodes.FirstOrDefault(c => c.Id == r.InvGlCodeId);
                return new GLRateModel
                {
                    AccountId = r.AccountId,
                    InvGLCodeId = r.InvGlCodeId,
                    Rate = r.Rate,
                    Description = glCode?.Description,
                    IsTaxable = glCode?.IsTaxable ?? false,
                    InvGlCodeTypeId = glCode?.InvGlCodeTypeId ?? 0
                };
            }).ToList();
        }

        public decimal GetGlTaxRates(int accountId, int InvGLCodeId)
        {
            // The first row for this account and GL code; 0 when there is none.
            return Rows<GlTaxRates>().FirstOrDefault(t => t.AccountId == accountId && t.InvGLCodeId == InvGLCodeId)?.TaxRate ?? 0;
        }

        public int? GetDepositProductId(int productId)
        {
            return GetProduct(productId)?.Deposit_ProductId;
        }

        public string GetFullProductDescriptionWithPrice(int productId, int? productPackageId, int accountId, int qty, int? sumQty, out decimal price, int? locationId)
        {
            // The price goes back through the out parameter, so the caller gets the number and the
            // text from a single pricing.
            price = GetAccountProductPrice(accountId, productId, productPackageId, qty, sumQty, locationId);
            return GetFullProductDescription(productId, productPackageId, price);
        }

        public string GetFullProductDescriptionWithoutPrice(int productId, int? productPackageId)
        {
            var package = productPackageId.HasValue ? GetProductPackage(productPackageId.Value) : null;
            // For example, "Cola - 12 Pack". No package, or an unknown package id, gives the
            // product's description alone. An unknown product gives null, or " - 12 Pack" when a
            // package is found.
            return package == null ? GetProductDescription(productId) : $"{GetProductDescription(productId)} - {package.Description}";
        }

        public int? GetAccountProductPar(int productId, int? productPackageId, int accountId, int? locationId)
        {
            // Qty 0 picks a tier that starts at 0 if there is one, else the lowest tier; Par comes
            // from that row.
            return AccountPrice(accountId, productId, productPackageId, 0, locationId)?.Par;
        }

        public ProductModel GetProduct(int productId)
        {
            return GetProductById(productId);
        }

        public List<int> GetProductFamilyIdsByProductId(int productId)
        {
            // Family links from ProductFamilyDetail come first, then the product's own
            // ProductFamilyId if it isn't listed yet. For example, links 4 and 7 with own family 4
            // give [4, 7].
            var familyIds = Rows<ProductFamilyDetailModel>().Where(f => f.ProductId == productId).Select(f => f.ProductFamilyId).ToList();
            var product = GetProduct(productId);
            if (product?.ProductFamilyId != null && !familyIds.Contains(product.ProductFamilyId.Value))
            {
                familyIds.Add(product.ProductFamilyId.Value);
            }
            return familyIds;
        }

        public decimal GetWarehouseProductPrice(WarehouseProductModel warehouseProduct, int? productPackageId, bool isPrice)
        {
            if (warehouseProduct == null)
            {
                return 0;
            }
            // isPrice chooses DefaultPrice, otherwise Cost, and either is scaled by the package
            // units: Cost 0.40 in a 24-unit package gives 9.60.
            return (isPrice ? warehouseProduct.DefaultPrice : warehouseProduct.Cost) * PackageUnits(productPackageId);
        }

        public ProductModel GetDepositProductById(int depositProductId)
        {
            var product = GetProduct(depositProductId);
            // Only a product flagged IsDeposit comes back; any other id gives null.
            return product != null && product.IsDeposit ? product : null;
        }

        public bool HasCategory()
        {
            return GetSalesTransferCategory().Any();
        }

        public decimal GetMinimumOrder(int accountId, int? locationId)
        {
            var location = locationId.HasValue ? GetLocationById(locationId.Value) : null;
            // The location's minimum applies only when it is above 0; otherwise the account's
            // applies, and 0 for an unknown account. For example, location 0 and account 50 give
            // 50.
            return location != null && location.MinimumOrderValue > 0 ? location.MinimumOrderValue : GetAccountById(accountId)?.MinimumOrderValue ?? 0;
        }

        public bool AccountHasDeliveryCharge(int accountId, int invTransferId)
        {
            var otherTransfers = new HashSet<int>(Rows<InvTransferModel>().Where(t => t.AccountId == accountId && t.Id != invTransferId).Select(t => t.Id));
            // True when another transfer of the account, not invTransferId, already carries a
            // delivery charge GL line; the transfer's own charges don't count.
            return Rows<ExistingGLInformationModel>().Any(gl => otherTransfers.Contains(gl.InvTransferId) && gl.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge);
        }

        public bool IsNoDeliveryChargeForMinimim(int accountId)
        {
            return GetAccountById(accountId)?.NoDeliveryChargeForMinimumOrder ?? false;
        }

        public decimal GetDeliveryChargeTax(int accountId, int glCodeId)
        {
            return GetGlTaxRates(accountId, glCodeId);
        }

        public InvGLCodeModel GetDeliveryCharge()
        {
            // The first GL code of the delivery charge type; null when there is none.
            return Rows<InvGLCodeModel>().FirstOrDefault(c => c.InvGlCodeTypeId == (int)InvGLCodeType.DeliveryCharge);
        }

        public decimal? GetOCSDiscountPercent(int accountId)
        {
            return GetAccountById(accountId)?.OCSDiscountPercent;
        }

        public string GetProductDescription(int productId)
        {
            return GetProduct(productId)?.Description;
        }

        public IList<int> GetProductGroupIdsByProductCategoryId(int productCategoryId)
        {
            return Rows<ProductGroupModel>().Where(g => g.ProductCategoryId == productCategoryId).Select(g => g.Id).ToList();
        }

        public IList<int> GetProducIdsByProductGroupId(int productGroupId)
        {
            return Rows<ProductModel>().Where(p => p.ProductGroupId == productGroupId).Select(p => p.Id).ToList();
        }

        public IList<int> GetProducIdsByProductBrandId(int productBrandId)
        {
            return Rows<ProductModel>().Where(p => p.BrandId == productBrandId).Select(p => p.Id).ToList();
        }

        public List<ProductFamilyDetailModel> GetProductFamilyDetailsByProductFamilyId(int productFamilyId)
        {
            return Rows<ProductFamilyDetailModel>().Where(f => f.ProductFamilyId == productFamilyId).ToList();
        }

        public DateTime? GetNextOCSDeliveryDate(int accountId, int? locationId)
        {
            var location = locationId.HasValue ? GetLocationById(locationId.Value) : null;
            // A location that is found decides alone, even when its date is unset. Only without a
            // location, none given or an unknown id, does the account's date count. An unknown
            // account gives MinValue, which becomes null.
            var date = location != null ? location.NextOCSDeliveryDate : GetAccountById(accountId)?.NextOCSDeliveryDate ?? DateTime.MinValue;
            // MinValue marks an unset date.
            return date > DateTime.MinValue ? date : (DateTime?)null;
        }

        public bool HasLocation(int accountId)
        {
            return GetLocation(accountId).Any();
        }

        public IList<LocationModel> GetLocation(int accountId)
        {
            // Reads every location and keeps the account's; GetLocations(accountId) returns the
            // same list.
            return GetLocations().Where(l => l.AccountId == accountId).ToList();
        }

        public IList<LocationModel> GetLocations(int accountId)
        {
            return GetLocation(accountId);
        }

        public IList<PromotionView> GetCurrentPromotion(int accountId)
        {
            var account = GetAccountById(accountId);
            // A local helper: the id column of one link table's rows for the promotion. It reads
            // that whole table on each call.
            List<int> Ids<T>(Func<T, bool> ofPromotion, Func<T, int> id) where T : new() => Rows<T>().Where(ofPromotion).Select(id).ToList();
            // A promotion is current when it has no end date or ends today or later, compared by
            // date only, so one ending today still counts. It applies when it is for all accounts,
            // or links this account, or links the account's AccountPricingGroupId.
            return Rows<PromotionModel>().Where(p => p.ToDate == null || p.ToDate.Value.Date >= DateTime.Today)
                .Where(p => p.ForAllAccounts || Rows<PromotionAccountModel>().Any(a => a.PromotionId == p.Id && a.AccountId == accountId)
                    || Rows<PromotionAccountGroupModel>().Any(g => g.PromotionId == p.Id && g.AccountGroupId == account?.AccountPricingGroupId))
                .Select(p =>
                {
                    var promotion = new PromotionView
                    {
                        Id = p.Id,
                        ToDate = p.ToDate,
                        Description = p.Description,
                        CanBeCombinedWithOtherPromotions = p.CanBeCombinedWithOtherPromotions,
                        BonusMinimum = p.BonusMinimum,
                        BonusUnits = p.BonusUnits,
                        BonusPercentOff = p.BonusPercentOff,
                        BonusDollarOff = p.BonusDollarOff,
                        BonusMaximum = p.BonusMaximum,
                        ForAllAccounts = p.ForAllAccounts,
                        FixedPrice = p.FixedPrice,
                        PromotionTypeId = p.PromotionTypeId,
                        ActiveProductIds = Ids<PromotionProductModel>(x => x.PromotionId == p.Id, x => x.ProductId),
                        ActiveProductGroupIds = Ids<PromotionProductGroupModel>(x => x.PromotionId == p.Id, x => x.ProductGroupId),
                        ActiveProductCategoryIds = Ids<PromotionProductCategoryModel>(x => x.PromotionId == p.Id, x => x.ProductCategoryId),
                        ActiveProductBrandIds = Ids<PromotionProductBrandModel>(x => x.PromotionId == p.Id, x => x.ProductBrandId),
                        ActiveProductFamilyIds = Ids<PromotionProductFamilyModel>(x => x.PromotionId == p.Id, x => x.ProductFamilyId),
                        ActiveBonusProductIds = Ids<PromotionBonusProductModel>(x => x.PromotionId == p.Id, x => x.ProductId)
                    };
                    // Each Has flag tells whether its list has any ids; no PromotionProduct rows,
                    // for example, give HasProducts false.
                    promotion.HasProducts = promotion.ActiveProductIds.Any();
                    promotion.HasProductGroups = promotion.ActiveProductGroupIds.Any();
                    promotion.HasProductCategories = promotion.ActiveProductCategoryIds.Any();
                    promotion.HasProductBrands = promotion.ActiveProductBrandIds.Any();
                    promotion.HasProductFamilies = promotion.ActiveProductFamilyIds.Any();
                    promotion.HasBonusProducts = promotion.ActiveBonusProductIds.Any();
                    return promotion;
                }).ToList();
        }

        public bool HasPrintOption(int accountId, int? locationId)
        {
            // True when either an invoice or a delivery note may be printed on site, by the
            // location's flag or the account's.
            return HasOnSiteOCSInvoice(accountId, locationId) || HasOnSiteOCSDeliveryNote(accountId, locationId);
        }

        public void ZeroInvTransferDetailQty(InvTransferDetailModel invTransferDetail)
        {
            // The line stays in the table, with Qty 0.
            SetColumn<InvTransferDetailModel>(Db(), "Qty", 0, "Id", invTransferDetail.Id);
        }

        public int InsertInvTransfer(InvTransferModel invTransfer, IList<InvTransferDetailModel> transactions, bool isInProgress)
        {
            var db = Db();
            db.CreateTable<InvTransferModel>();
            db.CreateTable<InvTransferDetailModel>();
            // A transfer already stored under the id isn't overwritten: 0 tells the caller to take a new id.
            if (GetInvTransfer(invTransfer.Id) != null)
            {
                return 0;
            }
            // The header and its lines go in one transaction, so a failing line insert leaves no
            // header behind.
            db.RunInTransaction(() =>
            {
                db.Insert(invTransfer);
                SaveInvTransferDetails(db, invTransfer.Id, transactions);
            });
            return invTransfer.Id;
        }

        public int UpdateInvTransfer(InvTransferModel invTransfer, IList<InvTransferDetailModel> transactions)
        {
            var db = Db();
            db.CreateTable<InvTransferModel>();
            db.CreateTable<InvTransferDetailModel>();
            db.RunInTransaction(() =>
            {
                // The header is replaced by a delete and an insert rather than an Update, so this
                // works whether or not the row was stored before.
                db.Execute($"delete from \"{db.GetMapping<InvTransferModel>().TableName}\" where Id = ?", invTransfer.Id);
                db.Insert(invTransfer);
                // A transfer made on the device drops the lines taken off it; the back office's own
                // transfer keeps them, so that a line zeroed on the device reaches it.
                if (invTransfer.Id < 0)
                {
                    // For example, stored lines -1, -2 and -3 with -1 and -3 passed in: -2 is
                    // deleted. On a transfer with a positive id, -2 would stay.
                    var kept = new HashSet<int>(transactions.Select(t => t.Id));
                    foreach (var removed in GetInvTransferDetails(invTransfer.Id).Where(d => !kept.Contains(d.Id)))
                    {
                        db.Execute($"delete from \"{db.GetMapping<InvTransferDetailModel>().TableName}\" where Id = ?", removed.Id);
                    }
                }
                // The lines passed in are then written one by one, which adds the new ones and
                // rewrites the kept ones.
                SaveInvTransferDetails(db, invTransfer.Id, transactions);
            });
            return invTransfer.Id;
        }

        /// <summary>
        /// Stores the transfer's lines under it, each in place of a line stored with its id.
        /// </summary>
        private static void SaveInvTransferDetails(SQLiteConnection db, int invTransferId, IList<InvTransferDetailModel> details)
        {
            foreach (var detail in details)
            {
                // Each line is filed under the transfer id before the insert, so a line built for
                // an old id lands under this transfer.
                detail.InvTransferId = invTransferId;
                // Delete by line id, then insert: a line id stored under another transfer moves to
                // this one.
                db.Execute($"delete from \"{db.GetMapping<InvTransferDetailModel>().TableName}\" where Id = ?", detail.Id);
                db.Insert(detail);
            }
        }

        /// <summary>
        /// Sets a column of the rows of T's table whose key column holds key; a database without
        /// the table has none.
        /// </summary>
        private static void SetColumn<T>(SQLiteConnection db, string column, object value, string keyColumn, object key)
        {
            // column and keyColumn are written into the SQL text as they are, inside quotes, so
            // they must be real column names of T's table; the value and key are bound as
            // parameters.
            var table = db.GetMapping<T>().TableName;
            if (TableExists(db, table))
            {
                // Every row whose key column equals key changes, not only the first; no match
                // changes nothing.
                db.Execute($"update \"{table}\" set \"{column}\" = ? where \"{keyColumn}\" = ?", value, key);
            }
        }

        public void SetInvoiceCreated(int invTranferId)
        {
            SetColumn<InvTransferModel>(Db(), "InvoiceCreated", true, "Id", invTranferId);
        }

        public void UpdateExistingInvGLInformation(int invTransferId, string description, decimal value)
        {
            var db = Db();
            db.CreateTable<ExistingGLInformationModel>();
            // Matches the charge by transfer and description, sets the value and flags it IsNew.
            // No match changes nothing, so adding a charge takes InsertInvGLInformation.
            db.Execute($"update \"{db.GetMapping<ExistingGLInformationModel>().TableName}\" set Value = ?, IsNew = 1 where InvTransferId = ? and Description = ?", value, invTransferId, description);
        }

        public void InsertInvGLInformation(int invTransferId, string description, decimal value)
        {
            var db = Db();
            db.CreateTable<ExistingGLInformationModel>();
            // The GL code is found by its description; an unknown description stores code and type
            // 0. Each call adds a row, even for a description already on the transfer.
            var glCode = Rows<InvGLCodeModel>().FirstOrDefault(c => c.Description == description);
            db.Insert(new ExistingGLInformationModel
            {
                InvTransferId = invTransferId,
                InvGLCodeId = glCode?.Id ?? 0,
                InvGLCodeTypeId = glCode?.InvGlCodeTypeId ?? 0,
                Description = description,
                Value = value,
                IsNew = true
            });
        }

        public void DeleteDeliveryCharges(int invTransferId)
        {
            var db = Db();
            db.CreateTable<ExistingGLInformationModel>();
            // Removes only the transfer's delivery charge lines; its other GL charges stay.
            db.Execute($"delete from \"{db.GetMapping<ExistingGLInformationModel>().TableName}\" where InvTransferId = ? and InvGLCodeTypeId = ?", invTransferId, (int)InvGLCodeType.DeliveryCharge);
        }

        /// <summary>
        /// The types of the inventory transfers and counts, and of the purchase invoices a warehouse receives
        /// (no sales).
        /// </summary>
        private static readonly int[] inventoryTransferTypes =
        {
            (int)TransferType.RouteRequisition, (int)TransferType.RouteReturn, (int)TransferType.RouteWaste, (int)TransferType.RouteTransfer,
            (int)TransferType.InterWarehouseTransfer, (int)TransferType.RouteStockCount, (int)TransferType.WarehouseStockCount, (int)TransferType.InventoryAdjustment,
            (int)TransferType.PurchaseInvoice
        };

        /// <summary>
        /// The inventory transfers and counts made on the device that the server doesn't have yet.
        /// </summary>
        public IList<InvTransferModel> GetRouteInvTransfers()
        {
            // IsNew marks a transfer the server doesn't have. GetSyncedInvTranfers takes the same
            // types with IsNew false, so each such transfer is in exactly one of the two lists.
            return Rows<InvTransferModel>().Where(t => t.IsNew && inventoryTransferTypes.Contains(t.TransferTypeId)).ToList();
        }

        public string GetProductNumber(int productId)
        {
            return GetProduct(productId)?.Number;
        }

        public void DeleteInvTransfer(int id)
        {
            var db = Db();
            db.RunInTransaction(() =>
            {
                // Lines and GL charges go first, each only if its table exists, then the header.
                // All of it runs in one transaction, so a failure keeps every row.
                foreach (var table in new[] { db.GetMapping<InvTransferDetailModel>().TableName, db.GetMapping<ExistingGLInformationModel>().TableName })
                {
                    if (TableExists(db, table))
                    {
                        db.Execute($"delete from \"{table}\" where InvTransferId = ?", id);
                    }
                }
                db.Execute($"delete from \"{db.GetMapping<InvTransferModel>().TableName}\" where Id = ?", id);
            });
        }

        public string GenerateInvoiceNumber()
        {
            // The route, the day worked and the count of the day's invoices made on the device, e.g.
            // 101-261214-02: unique on the route, and apart from the back office's own numbers.
            var driver = GetDriver();
            // Without a driver both parts are empty, which gives "--" as the prefix.
            string prefix = $"{driver?.Id}-{driver?.ScheduleDate:yyMMdd}-";
            // Counts the stored numbers that start with the prefix. With prefix P, stored P01 and
            // P02 give count 2 and the number P03. After 99 the count keeps growing, to three
            // digits.
            int count = Rows<InvTransferModel>().Count(t => t.InvoiceNumber != null && t.InvoiceNumber.StartsWith(prefix));
            return $"{prefix}{count + 1:D2}";
        }

        public void UpdateInvTransferStatus(int confirmed, int value)
        {
            // The first argument is the new TransferStatusId and the second the transfer's Id,
            // whatever the parameter names say.
            SetColumn<InvTransferModel>(Db(), "TransferStatusId", confirmed, "Id", value);
        }

        public IList<InvTransferDetailModel> GetInvTransferDetails(int invTransferId, int? accountId = null)
        {
            var details = Rows<InvTransferDetailModel>().Where(d => d.InvTransferId == invTransferId).ToList();
            if (accountId.HasValue)
            {
                // Passing any accountId turns this on: lines without a cost get the warehouse
                // product's Cost × package units. The cost is set on the returned objects only.
                details.ForEach(d => d.Cost = d.Cost ?? GetWarehouseProductPrice(GetWarehouseProduct(d.ProductId), d.ProductPackageId, false));
            }
            return details;
        }

        public SyncInvTransferModel GetInvTransferFromId(int invTransferId)
        {
            var invTransfer = GetInvTransfer(invTransferId);
            // Null for an unknown id; otherwise the same conversion GetSyncXml uses for each
            // transaction.
            return invTransfer == null ? null : ConvertOCSTransactionToSyncInvTransferModel(invTransfer, GetInvTransferDetails(invTransferId).ToList(), GetExistingGLInformationById(invTransferId));
        }

        public bool GetRestockSynced(int restockId)
        {
            return Db().Table<RestockModel>().Where(r => r.RestockId == restockId && r.HasSynced == true).Count() > 0;
        }

        public void UpdateAccountHasInvTransfer(int accountId)
        {
            var db = Db();
            db.Execute($"update \"{db.GetMapping<AccountModel>().TableName}\" set HasScheduledInvTransfer = 1 where Id = ?", accountId);
        }

        public List<SignedInvoiceSummary> GetSignedInvoices()
        {
            // Signed sales invoices that aren't cancelled. A missing account or location leaves
            // its name null, and missing totals count as 0.
            return GetEnteredSalesInvoices().Where(t => t.SignatureImage != null && t.TransferStatusId != (int)InvoiceStatus.Cancelled).Select(t => new SignedInvoiceSummary
            {
                InvTransferId = t.Id,
                AccountName = t.AccountId.HasValue ? GetAccountName(t.AccountId.Value) : null,
                LocationDesc = t.LocationId.HasValue ? GetLocationById(t.LocationId.Value)?.Description : null,
                SalesTax = t.SalesTax ?? 0,
                SalesTotal = t.SalesTotal ?? 0
            }).ToList();
        }

        /// <summary>
        /// The asset's lanes as the route database holds them.
        /// </summary>
        public List<PlanogramBuilderDetailModel> LoadPlanogramBuilderDetail(int assetId)
        {
            // The server's Max column becomes Maximum. Lanes come in table order, not by
            // LaneIndex.
            return Rows<PlanogramBuilderDetailModelServer>().Where(l => l.AssetId == assetId).Select(l => new PlanogramBuilderDetailModel
            {
                MachineLaneId = l.MachineLaneId,
                AssetId = l.AssetId,
                ProductId = l.ProductId,
                LaneIndex = l.LaneIndex,
                Price = l.Price,
                Par = l.Par,
                Maximum = l.Max,
                Enabled = l.Enabled,
                IsNewLane = l.IsNewLane,
                IsDeletedLane = l.IsDeletedLane
            }).ToList();
        }

        public List<SelectionModel> GetSeletionsBySelectionMatrixId(int selectionMatrixId)
        {
            return Rows<SelectionModel>().Where(s => s.SelectionMatrixId == selectionMatrixId).OrderBy(s => s.LaneIndex).ToList();
        }

        /// <summary>
        /// Writes the lanes in place of the stored ones with their machine lane ids, and keeps each
        /// as an edit to send, with the asset's model, until the route is synchronized.
        /// </summary>
        public void UpdatePlanogramDetails(List<PlanogramBuilderDetailModel> details)
        {
            var db = Db();
            db.CreateTable<PlanogramBuilderDetailModelServer>();
            db.CreateTable<SyncPlanogramBuilderDetailModel>();
            db.RunInTransaction(() =>
            {
                foreach (var detail in details)
                {
                    // Each lane replaces the stored lane and the pending edit that have its
                    // MachineLaneId, so saving a lane twice leaves one of each.
                    db.Table<PlanogramBuilderDetailModelServer>().Delete(l => l.MachineLaneId == detail.MachineLaneId);
                    db.Table<SyncPlanogramBuilderDetailModel>().Delete(l => l.Id == detail.MachineLaneId);
                    db.Insert(new PlanogramBuilderDetailModelServer
                    {
                        MachineLaneId = detail.MachineLaneId,
                        AssetId = detail.AssetId,
                        ProductId = detail.ProductId,
                        LaneIndex = detail.LaneIndex,
                        Price = detail.Price,
                        Par = detail.Par,
                        Max = detail.Maximum,
                        Enabled = detail.Enabled,
                        IsNewLane = detail.IsNewLane,
                        IsDeletedLane = detail.IsDeletedLane
                    });
                    // The edit carries the model of the asset's first restock row, and 0 when the
                    // asset has none.
                    db.Insert(new SyncPlanogramBuilderDetailModel
                    {
                        Id = detail.MachineLaneId,
                        ProductId = detail.ProductId,
                        Price = detail.Price,
                        Par = detail.Par,
                        Max = detail.Maximum,
                        Enabled = detail.Enabled,
                        AssetId = detail.AssetId,
                        LaneIndex = detail.LaneIndex,
                        ModelId = db.Table<RestockModel>().Where(r => r.AssetId == detail.AssetId).FirstOrDefault()?.ModelId ?? 0
                    });
                }
            });
        }

        public List<SyncPlanogramBuilderDetailModel> GetEditedPlanogramBuilderData()
        {
            return Rows<SyncPlanogramBuilderDetailModel>();
        }

        /// <summary>
        /// Lanes made on the device get ids below zero, below every stored lane and every id handed
        /// out before, as the builder asks for one per lane before it stores any.
        /// </summary>
        public int GetNextAvailableMachineLaneId()
        {
            // For example, stored lanes 100 and -4 with -6 handed out last give min(-6, -4) - 1 =
            // -7.
            lastMachineLaneId = Math.Min(lastMachineLaneId, Rows<PlanogramBuilderDetailModelServer>().Select(l => l.MachineLaneId).DefaultIfEmpty(0).Min()) - 1;
            return lastMachineLaneId;
        }

        public void UpdateModelId(int assetId, int modelId)
        {
            var db = Db();
            var model = GetModelById(modelId);
            // Every restock row of the asset gets the model id and its description; an unknown
            // model stores a null description.
            db.Execute($"update \"{db.GetMapping<RestockModel>().TableName}\" set ModelId = ?, Model = ? where AssetId = ?", modelId, model?.Description, assetId);
        }

        /// <summary>
        /// Removes the asset's lanes and the edits of them not yet sent.
        /// </summary>
        public void DeletePlanogramBuilderDetailsByAssetId(int assetId)
        {
            var db = Db();
            db.CreateTable<PlanogramBuilderDetailModelServer>();
            db.CreateTable<SyncPlanogramBuilderDetailModel>();
            db.Table<PlanogramBuilderDetailModelServer>().Delete(l => l.AssetId == assetId);
            db.Table<SyncPlanogramBuilderDetailModel>().Delete(l => l.AssetId == assetId);
        }

        public List<InvTransferModel> GetOCSTransactions()
        {
            // Sales orders, invoices and credits made on the device (IsNew); those the server
            // already has are left out.
            var ocsTypes = new[] { (int)TransferType.SalesOrder, (int)TransferType.SalesInvoice, (int)TransferType.SalesCredit };
            return Rows<InvTransferModel>().Where(t => ocsTypes.Contains(t.TransferTypeId) && t.IsNew).ToList();
        }

        public List<ExistingGLInformationModel> GetExistingGLInformationById(int invTransferId)
        {
            return Rows<ExistingGLInformationModel>().Where(gl => gl.InvTransferId == invTransferId).ToList();
        }

        public SyncInvTransferModel ConvertOCSTransactionToSyncInvTransferModel(InvTransferModel transaction, List<InvTransferDetailModel> list, List<ExistingGLInformationModel> glInfomation)
        {
            // Location values win where they are set: delivery note recipients, and a delivery
            // charge above 0. The minimum order comes from GetMinimumOrder and is 0 without an
            // account.
            var account = transaction.AccountId.HasValue ? GetAccountById(transaction.AccountId.Value) : null;
            var location = transaction.LocationId.HasValue ? GetLocationById(transaction.LocationId.Value) : null;
            var company = GetCompanyInfo();
            // PaymentReceived is true only for an amount above 0. AccountBillToName repeats
            // AccountName. EmailDeliverySlip is true when either the location or the account asks
            // for it.
            var sync = new SyncInvTransferModel
            {
                Id = transaction.Id,
                TransferDate = transaction.TransferDate,
                TransferTypeId = transaction.TransferTypeId,
                TransferStatusId = transaction.TransferStatusId,
                SupplierId = transaction.SupplierId,
                Source_WarehouseId = transaction.Source_WarehouseId,
                Dest_WarehouseId = transaction.Dest_WarehouseId,
                Source_RouteId = transaction.Source_RouteId,
                Dest_RouteId = transaction.Dest_RouteId,
                DeliveryDate = transaction.DeliveryDate,
                DeliveryInstructions = transaction.DeliveryInstructions,
                OrderId = transaction.OrderId,
                InvoiceNumber = transaction.InvoiceNumber,
                CheckNumber = transaction.CheckNumber,
                PeriodId = transaction.PeriodId,
                AccountId = transaction.AccountId,
                InvGLCodeId = transaction.InvGLCodeId,
                Signature = transaction.SignatureImage,
                PaymentReceived = transaction.AmountRecieved > 0,
                Notes = transaction.Notes,
                PONumber = transaction.PONumber,
                DateCreated = transaction.DateCreated,
                Source_SectionId = transaction.Source_SectionId,
                Dest_SectionId = transaction.Dest_SectionId,
                SignatureName = transaction.SignatureName,
                LocationId = transaction.LocationId,
                SalesTaxTotal = transaction.SalesTax,
                SalesTotal = transaction.SalesTotal,
                SupplierAccountId = transaction.SupplierAccountId,
                InvTransferCategoryId = transaction.InvTransferCategoryId,
                FoodProductionLineId = transaction.FoodProductionLineId,
                ProductionDate = transaction.ProductionDate,
                IsPartialInventory = transaction.IsPartialInventory,
                IsRecountInventory = transaction.IsRecountInventory,
                PaymentBy = transaction.PaymentBy,
                AmountRecieved = transaction.AmountRecieved,
                ArProcessNote = transaction.ArProcessNote,
                MobileDeviceRecordId = transaction.MobileDeviceRecordId,
                SyncingTimedOut = transaction.SyncingTimedOut,
                IncludeDeliveryPhotoInSalesInvoiceEmails = transaction.IncludeDeliveryPhotoInSalesInvoiceEmails,
                SalesInvoiceDeliveryPhoto = transaction.SalesInvoiceDeliveryPhoto,
                DriverName = GetDriver()?.DriverName,
                AccountName = account?.AccountName,
                AccountNumber = account?.AccountNumber,
                AccountBillToName = account?.AccountName,
                AccountBillToAddress1 = account?.BillingAddress1,
                AccountBillToAddress2 = account?.BillingAddress2,
                AccountBillToCityStateZip = account?.BillingCityStateZip,
                AccountAddress1 = account?.Address1,
                AccountAddress2 = account?.Address2,
                AccountCityStateZip = account?.CityStateZip,
                EmailDriverSalesOrder = company?.EmailDriverSalesOrders ?? false,
                EmailDriverSalesInvoice = company?.EmailDriverSalesInvoices ?? false,
                SalesOrderReplyEmail = company?.SalesOrderEmail,
                SalesInvoiceReplyEmail = company?.SalesInvoiceReplyEmail,
                OCSInvoiceEmailRecipients = account?.OCSInvoiceEmailRecipients,
                OCSDeliveryNoteEmailRecipients = location?.OCSDeliveryNoteEmailRecipients ?? account?.OCSDeliveryNoteEmailRecipients,
                DeliveryCharge = location != null && location.DeliveryCharge > 0 ? location.DeliveryCharge : account?.DeliveryCharge,
                MinimumOrderValue = account == null ? 0 : GetMinimumOrder(account.Id, transaction.LocationId),
                NoDeliveryChargeForMinimum = account?.NoDeliveryChargeForMinimumOrder ?? false,
                EmailDeliverySlip = location?.EmailDeliveryNoteHandheld == true || account?.EmailDeliveryNoteHandheld == true,
                InvGLInformation = glInfomation.Select(gl => new SyncInvGLInformation
                {
                    InvTransferId = gl.InvTransferId,
                    InvGLCodeId = gl.InvGLCodeId,
                    Description = gl.Description,
                    Value = gl.Value,
                    InvGLCodeTypeId = gl.InvGLCodeTypeId
                }).ToArray()
            };
            // Line prices are totals: EachPrice = Price / Qty when Qty is above 0 (12.00 for 4
            // gives 3.00), else the total itself. Missing descriptions and numbers come from the
            // product, and ItemOrder is the stored OrderIndex, else the position in the list.
            sync.Details = list.Select((d, index) => new SyncInvTransferDetailModel
            {
                Id = d.Id,
                InvTransferId = d.InvTransferId,
                ProductId = d.ProductId,
                ProductPackageId = d.ProductPackageId,
                PackageUnits = d.ProductPackageId.HasValue ? GetProductPackage(d.ProductPackageId.Value)?.Units : null,
                OrderQty = d.OrderQty,
                Qty = d.Qty,
                ExtCost = d.Cost,
                EachQty = d.EachQty,
                ProductDescription = d.ProductDescription ?? GetProductDescription(d.ProductId),
                ProductNumber = d.ProductNumber ?? GetProductNumber(d.ProductId),
                Price = d.Price,
                EachPrice = d.Qty > 0 ? d.Price / d.Qty : d.Price,
                Description = d.Description,
                ProductLot = d.ProductLot,
                ProductTemp = d.ProductTemp,
                Recipe_ProductId = d.Recipe_ProductId,
                FoodProductionLineId = d.FoodProductionLineId,
                NotDiscountable = d.NotDiscountable,
                IsDepositReturn = d.IsRefund,
                MobileDeviceRecordId = d.MobileDeviceRecordId,
                ItemOrder = d.OrderIndex ?? index
            }).ToArray();
            return sync;
        }

        public void SaveSyncError(SyncType SyncType, int SyncId, string errorMessage)
        {
            var db = Db();
            db.CreateTable<SyncError>();
            // SyncType is stored as its enum name, the string the queries below compare with; each
            // call adds a row.
            db.Insert(new SyncError { SyncType = SyncType.ToString(), SyncId = SyncId, ErrorMessage = errorMessage });
        }

        public List<SyncError> SyncErrorsById(SyncType syncType, int SyncId)
        {
            return Rows<SyncError>().Where(e => e.SyncType == syncType.ToString() && e.SyncId == SyncId).ToList();
        }

        public List<SyncError> SyncErrorsBySyncType(SyncType syncType)
        {
            return Rows<SyncError>().Where(e => e.SyncType == syncType.ToString()).ToList();
        }

        public void ClearSyncError(SyncType syncType, int SyncId)
        {
            var db = Db();
            var type = syncType.ToString();
            db.CreateTable<SyncError>();
            // Deletes only the errors of this type and id; ClearSyncError(syncType) below drops
            // every error of the type.
            db.Table<SyncError>().Delete(e => e.SyncType == type && e.SyncId == SyncId);
        }

        public void ClearSyncError(SyncType syncType)
        {
            var db = Db();
            var type = syncType.ToString();
            db.CreateTable<SyncError>();
            db.Table<SyncError>().Delete(e => e.SyncType == type);
        }

        public List<SyncError> SyncErrorsByRestock(int restockId)
        {
            return Rows<SyncError>().Where(e => e.SyncType == SyncType.Restock.ToString() && e.SyncId == restockId).ToList();
        }

        /// <summary>
        /// The inventory transfers and counts that the server has: its own and those sent from here.
        /// </summary>
        public IList<InvTransferModel> GetSyncedInvTranfers()
        {
            return Rows<InvTransferModel>().Where(t => !t.IsNew && inventoryTransferTypes.Contains(t.TransferTypeId)).ToList();
        }

        public IList<InvGLCodeModel> GetGLCodes()
        {
            return Rows<InvGLCodeModel>();
        }

        public bool HasOnSiteOCSDeliveryNote(int accountId, int? locationId)
        {
            var location = locationId.HasValue ? GetLocationById(locationId.Value) : null;
            // Either the location's flag or the account's is enough, so a location can't switch
            // off what its account switched on.
            return location?.PrintDeliveryNoteHandheld == true || GetAccountById(accountId)?.PrintDeliveryNoteHandheld == true;
        }

        public bool HasOnSiteOCSInvoice(int accountId, int? locationId)
        {
            var location = locationId.HasValue ? GetLocationById(locationId.Value) : null;
            // The same either-or rule as HasOnSiteOCSDeliveryNote, for invoices.
            return location?.PrintInvoiceHandheld == true || GetAccountById(accountId)?.PrintInvoiceHandheld == true;
        }

        public List<AccountEmailModel> GetAccountEmail()
        {
            return Rows<AccountEmailModel>();
        }

        /// <summary>
        /// The micromarket counts not sent yet.
        /// </summary>
        public List<MarketProductCountModel> GetMarketProductCounts()
        {
            // Counts not yet marked sent by MicromarketCountDidSync.
            return Rows<MicromarketInventoryCountModel>().Where(c => !c.DidSync).Select(c => new MarketProductCountModel
            {
                AssetId = c.AssetId,
                ProductId = c.ProductId,
                CountDateTime = c.CountDateTime,
                Quantity = c.Quantity
            }).ToList();
        }

        public int ProductCategoryId(int productId)
        {
            var product = GetProduct(productId);
            // Product → its group → the group's category; 0 when any step is missing.
            return product == null ? 0 : GetProductGroupById(product.ProductGroupId)?.ProductCategoryId ?? 0;
        }

        /// <summary>
        /// The account's par and standing-order lines, at all its locations.
        /// </summary>
        public List<AccountStandardOrderParModel> GetAccountStandardOrderParModels(int accountId)
        {
            return Rows<AccountStandardOrderParModel>().Where(p => p.AccountId == accountId).ToList();
        }

        /// <summary>
        /// The lines changed on the device that the server doesn't have yet.
        /// </summary>
        public List<AccountStandardOrderParModel> GetAccountStandardOrderParModelsForSync()
        {
            return Rows<AccountStandardOrderParModel>().Where(p => p.IsDirty).ToList();
        }

        /// <summary>
        /// Stores the line as it is, IsDirty included; a line added on the device gets its key.
        /// </summary>
        public void SaveAccountStandardOrderParModel(AccountStandardOrderParModel accountStandardOrderPar)
        {
            var db = Db();
            db.CreateTable<AccountStandardOrderParModel>();
            // PKey 0 means the line was never stored, so it is inserted. Any other key updates the
            // row with that key, and a key that isn't stored updates nothing.
            if (accountStandardOrderPar.PKey == 0)
            {
                db.Insert(accountStandardOrderPar);
            }
            else
            {
                db.Update(accountStandardOrderPar);
            }
        }

        /// <summary>
        /// The accounts that order food: those with a menu.
        /// </summary>
        public List<AccountModel> GetFoodAccounts()
        {
            // MenuId above 0 marks an account with a menu; the test runs in SQL.
            return Db().Table<AccountModel>().Where(a => a.MenuId > 0).ToList();
        }

        public List<AccountProductModel> GetAccountPriceProductModel(int AccountId, int LocationId, bool AccountProductOnly = false, bool GroupProductOnly = false)
        {
            var products = Rows<ProductModel>();
            // A LocationId of 0 or less means no location, so only account-wide prices come back.
            // The two flags narrow the rows to account products or group products, and with both
            // true a row must be both.
            return AccountPrices(AccountId, LocationId > 0 ? LocationId : (int?)null)
                .Where(p => (!AccountProductOnly || p.IsAccountProduct) && (!GroupProductOnly || p.IsGroupProduct))
                .Select(p =>
                {
                    var product = products.FirstOrDefault(x => x.Id == p.ProductId);
                    // Price is the row's package price, else what GetAccountProductPrice gives at
                    // the row's minimum quantity.
                    return new AccountProductModel
                    {
                        AccountId = p.AccountId,
                        ProductId = p.ProductId,
                        ProductPackageId = p.AccountProductPackageId,
                        MinimumOrderQty = p.MinimumOrderQty,
                        Price = p.AccountPackagePrice ?? GetAccountProductPrice(AccountId, p.ProductId, p.AccountProductPackageId, p.MinimumOrderQty, null, p.LocationId),
                        LocationId = p.LocationId,
                        Par = p.Par,
                        StandardOrderQty = p.StandardOrderQty,
                        ProductDescription = product?.Description,
                        ProductGroupId = product?.ProductGroupId ?? 0,
                        IsProductGroup = product?.IsProductGroup ?? false,
                        IsAccountProduct = p.IsAccountProduct,
                        IsGroupProduct = p.IsGroupProduct,
                        // A deposit product stands for the bottle deposit charge.
                        InvGlCodeTypeId = (int)(product?.IsDeposit == true ? InvGLCodeType.BottleDeposit : InvGLCodeType.Standard),
                        NotDiscountable = p.NotDiscountable,
                        PantryForecastQty = p.PantryForecastQty
                    };
                }).ToList();
        }

        /// <summary>
        /// The sales invoices of the route's day: the back office sends orders, never invoices, so
        /// each one was made on the device.
        /// </summary>
        public List<InvTransferModel> GetEnteredSalesInvoices()
        {
            return Rows<InvTransferModel>().Where(t => t.TransferTypeId == (int)TransferType.SalesInvoice).ToList();
        }

        public LocationModel GetLocationById(int id)
        {
            // Reads every location and picks by id; null for an unknown id.
            return GetLocations().FirstOrDefault(l => l.Id == id);
        }

        public void SaveMultiLocationItem(MultiLocationItem item)
        {
            var db = Db();
            db.CreateTable<MultiLocationItem>();
            // InsertOrReplace replaces an item stored under the same key.
            db.InsertOrReplace(item);
        }

        public List<MultiLocationItem> GetMultiLocationItems(int InvTransferId)
        {
            return Rows<MultiLocationItem>().Where(i => i.InvTransferId == InvTransferId).ToList();
        }

        public void DeleteMultiLocationItems(int InvTransferId)
        {
            var db = Db();
            db.CreateTable<MultiLocationItem>();
            db.Table<MultiLocationItem>().Delete(i => i.InvTransferId == InvTransferId);
        }

        public void UpdateInvTransferInvoiceUsesOrderPrice(int orderId, bool setFlag)
        {
            SetColumn<InvTransferModel>(Db(), "InvoiceUsesOrderPrice", setFlag, "Id", orderId);
        }

        public List<GPSDataModel> GetGpsData()
        {
            return Rows<GPSDataModel>();
        }

        public void InsertServiceCallComplaints(TechnicianServiceCallComplaint[] serviceCallComplaints)
        {
            // sqlite-net's InsertAll runs in a transaction of its own by default, so the batch
            // goes in whole or not at all.
            Db().InsertAll(serviceCallComplaints);
        }

        public void InsertServiceCallCauses(TechnicianServiceCallCause[] serviceCallCauses)
        {
            // A row whose id the table holds already, a description edited on the device, is kept.
            Db().InsertAll(serviceCallCauses, "OR IGNORE");
        }

        public void InsertServiceCallCause(TechnicianServiceCallCause serviceCallCause)
        {
            Db().Insert(serviceCallCause);
        }

        public void InsertServiceCallCorrections(TechnicianServiceCallCorrection[] serviceCallCorrections)
        {
            // A row whose id the table holds already, a description edited on the device, is kept.
            Db().InsertAll(serviceCallCorrections, "OR IGNORE");
        }

        public void InsertServiceCallCorrection(TechnicianServiceCallCorrection serviceCallCorrection)
        {
            Db().Insert(serviceCallCorrection);
        }

        public void DeleteServiceCallComplaints()
        {
            // No CreateTable here: CreateServiceTechnicianServiceCallTables makes these tables.
            Db().DeleteAll<TechnicianServiceCallComplaint>();
        }

        public void DeleteServiceCallCauses(int complaintId)
        {
            Db().Table<TechnicianServiceCallCause>().Delete(c => c.ComplaintId == complaintId);
        }

        public void DeleteServiceCallCorrections(int causeId)
        {
            Db().Table<TechnicianServiceCallCorrection>().Delete(c => c.CauseId == causeId);
        }

        public List<TechnicianServiceCallCause> GetServiceCallCauses(int complaintId)
        {
            return Rows<TechnicianServiceCallCause>().Where(c => c.ComplaintId == complaintId).ToList();
        }

        public List<TechnicianServiceCallCause> GetServiceCallCauses()
        {
            return Rows<TechnicianServiceCallCause>();
        }

        public List<TechnicianServiceCallCorrection> GetServiceCallCorrections(int causeId)
        {
            return Rows<TechnicianServiceCallCorrection>().Where(c => c.CauseId == causeId).ToList();
        }

        public List<TechnicianServiceCallCorrection> GetServiceCallCorrections()
        {
            return Rows<TechnicianServiceCallCorrection>();
        }

        public List<TechnicianServiceCallHistoryItem> GetServiceCallHistory(int serviceCallId)
        {
            // Newest first, by Updated.
            return Rows<TechnicianServiceCallHistoryItem>().Where(h => h.ServiceCallId == serviceCallId).OrderByDescending(h => h.Updated).ToList();
        }

        public List<TechnicianServiceCallProduct> GetServiceCallProductsNew(int serviceCallId)
        {
            return Rows<TechnicianServiceCallProduct>().Where(p => p.ServiceCallId == serviceCallId).ToList();
        }

        public void EditServiceCallComplaint(int complaintId, string newDescription)
        {
            // The row is marked so that the call's next save sends the new description.
            var db = Db();
            db.Execute($"update \"{db.GetMapping<TechnicianServiceCallComplaint>().TableName}\" set Description = ?, IsEdited = 1 where Id = ?", newDescription, complaintId);
        }

        public void EditServiceCallCause(int causeId, string newDescription)
        {
            // The row is marked so that the call's next save sends the new description.
            var db = Db();
            db.Execute($"update \"{db.GetMapping<TechnicianServiceCallCause>().TableName}\" set Description = ?, IsEdited = 1 where Id = ?", newDescription, causeId);
        }

        public void EditServiceCallCorrection(int correctionId, string newDescription)
        {
            // The row is marked so that the call's next save sends the new description.
            var db = Db();
            db.Execute($"update \"{db.GetMapping<TechnicianServiceCallCorrection>().TableName}\" set Description = ?, IsEdited = 1 where Id = ?", newDescription, correctionId);
        }

        public InvTransferPhotoModel GetInvTransferPhoto(int invTransferId)
        {
            // The first photo of the transfer; null without one.
            return Rows<InvTransferPhotoModel>().FirstOrDefault(p => p.InvTransferId == invTransferId);
        }

        /// <summary>
        /// The photos of the transactions that the server doesn't have yet.
        /// </summary>
        public List<InvTransferPhotoModel> GetInvTransferPhotosToSync()
        {
            var unsent = new HashSet<int>(Rows<InvTransferModel>().Where(t => t.IsNew).Select(t => t.Id));
            // Photos of transfers that are still IsNew; a photo whose transfer is gone or synced
            // is left out.
            return Rows<InvTransferPhotoModel>().Where(p => unsent.Contains(p.InvTransferId)).ToList();
        }

        /// <summary>
        /// The accounts that have a machine on the route.
        /// </summary>
        public List<AccountModel> GetAccountsForPlanogramBuilder()
        {
            var withMachines = new HashSet<int>(Rows<RestockModel>().Select(r => r.AccountId));
            // Each account appears once, however many machines it has.
            return Rows<AccountModel>().Where(a => withMachines.Contains(a.Id)).ToList();
        }

        /// <summary>
        /// The accounts with a scheduled restock or a scheduled OCS delivery, presell, service or
        /// transfer.
        /// </summary>
        public List<AccountModel> GetScheduledAccounts()
        {
            // Restock rows with an id add the accounts that have a visit; machine rows alone
            // don't. IsScheduled covers the rest.
            var withRestocks = new HashSet<int>(Db().Table<RestockModel>().Where(r => r.RestockId != null).ToList().Select(r => r.AccountId));
            return Db().Table<AccountModel>().ToList().Where(a => a.IsScheduled || withRestocks.Contains(a.Id)).ToList();
        }

        /// <summary>
        /// The account's restocks; with showAll every machine of the account instead, once each.
        /// </summary>
        public List<RestockModel> GetMachinesOnAccount(int accountId, bool showAll)
        {
            var rows = Db().Table<RestockModel>().Where(r => r.AccountId == accountId).ToList();
            // With showAll, one row per asset, the first in table order, whether a visit or a
            // machine row. Without it, only rows with a RestockId, so a machine with two visits
            // appears twice.
            return showAll ? rows.GroupBy(r => r.AssetId).Select(g => g.First()).ToList() : rows.Where(r => r.RestockId != null).ToList();
        }

        public List<RestockModel> GetRestocksByBarcode(string assetNumberBarcode)
        {
            // Only rows with a visit are returned, so a scanned machine without a restock isn't
            // found.
            return Db().Table<RestockModel>().Where(r => r.AssetNumber == assetNumberBarcode && r.RestockId != null).ToList();
        }

        public List<RestockModel> GetRestockByThirdPartyAssetNumber(string thirdPartyAssetNumber)
        {
            // The same as GetRestocksByBarcode, by the third-party asset number.
            return Db().Table<RestockModel>().Where(r => r.ThirdPartyAssetNumber == thirdPartyAssetNumber && r.RestockId != null).ToList();
        }

        /// <summary>
        /// The restock's lanes in planogram order. A restock that has none of its own (one made on the
        /// device) gets the lanes of the machine's latest other visit, with nothing entered on them. A
        /// bill changer has no lanes; nothing asks for orders, ingredients or non-barcoded food.
        /// </summary>
        public List<RestockDetailView> GetRestockDetails(int assetId, int? restockId, bool showOrders, bool showIngredientsOnly, bool hasSpaceToSales, bool isNonBarcodedFood, bool isMicromarket, bool isBillChanger)
        {
            if (showOrders || showIngredientsOnly || isNonBarcodedFood)
            {
                throw new NotSupportedException();
            }
            var db = Db();
            var table = db.GetMapping<RestockDetailModel>().TableName;
            // A bill changer, or a database that never stored lanes, gets an empty list before any
            // query.
            if (isBillChanger || !TableExists(db, table))
            {
                return new List<RestockDetailView>();
            }
            // Rows are read straight into views, so the properties marked Ignore start at their
            // defaults: IsItemViewVisible true, no parent view model.
            var details = db.Query<RestockDetailView>($"select * from \"{table}\" where RestockId = ? order by LaneIndex, ProductIndex", restockId);
            if (!details.Any())
            {
                // Every stored lane of the machine, highest restock id first.
                var visits = db.Query<RestockDetailView>($"select * from \"{table}\" where AssetId = ? order by RestockId desc, LaneIndex, ProductIndex", assetId);
                // Keeps only the lanes of the highest RestockId: with visits 120 and 95, those of
                // 120. A machine with no lanes anywhere gives an empty list, as First runs only
                // inside Where over a non-empty list.
                details = visits.Where(d => d.RestockId == visits.First().RestockId).ToList();
                foreach (var detail in details)
                {
                    // The copies take this restock's id and lose the counts entered on the old
                    // visit. They aren't stored until UpdateRestock writes them.
                    detail.RestockId = restockId;
                    detail.QtyIn = detail.Waste = detail.EndQty = detail.DEXMeter = detail.DexSales = null;
                }
            }
            return details;
        }

        public CashBagModel GetCashBagByBarcode(string barcode)
        {
            return Rows<CashBagModel>().FirstOrDefault(b => b.Barcode == barcode);
        }

        /// <summary>
        /// The bag's number and barcode, and the restocks that hold it (account, location, machine).
        /// </summary>
        public string GetAssignedCashBagInfo(int cashBagId)
        {
            var bag = GetCashBagById(cashBagId);
            var restocks = Db().Table<RestockModel>().Where(r => r.CashBagId == cashBagId && r.RestockId != null).ToList();
            // For example, "Bag 12 (barcode …)", followed by one line per restock as account -
            // location (asset number). An unknown bag id gives an empty number and barcode.
            return $"Bag {bag?.BagNumber} (barcode {bag?.Barcode})\n" + (restocks.Any()
                ? "Used on:\n" + string.Join("\n", restocks.Select(r => $"{GetAccountName(r.AccountId)} - {r.Location} ({r.AssetNumber})"))
                : "Not used on any restock yet.");
        }

        /// <summary>
        /// The route's cash bags that no other restock holds, by bag number.
        /// </summary>
        public List<CashBagModel> GetAvailableCashBags(int restockId)
        {
            // A bag held by a restock other than this one is left out, while CashBagId 0 blocks
            // nothing. Bag 7 on restock 40 is available when asking for 40 but not for 41.
            var used = new HashSet<int>(Db().Table<RestockModel>().Where(r => r.RestockId != restockId && r.CashBagId != 0).ToList().Select(r => r.CashBagId));
            return Rows<CashBagModel>().Where(b => !used.Contains(b.Id)).OrderBy(b => b.BagNumber).ToList();
        }

        public void InsertDEXMeter(string selection, int restockId, decimal price, int vendMeter, decimal valueVended)
        {
            var db = Db();
            db.CreateTable<DexMetersModel>();
            // Each call adds a row; DeleteDEXMetersByRestockId clears a restock's meters.
            db.Insert(new DexMetersModel { Selection = selection, RestockId = restockId, Price = price, VendMeter = vendMeter, ValueVended = valueVended });
        }

        public void DeleteDEXMetersByRestockId(int restockId)
        {
            var db = Db();
            db.CreateTable<DexMetersModel>();
            db.Table<DexMetersModel>().Delete(m => m.RestockId == restockId);
        }

        public void ClearDEXValidations(int restockId, DexValidationMessageType dexValidationMessageType = DexValidationMessageType.Errors)
        {
            var db = Db();
            db.CreateTable<DexValidationModel>();
            // The enum is cast first, so the delete compares the stored int. Validations of other
            // message types on the restock stay.
            int type = (int)dexValidationMessageType;
            db.Table<DexValidationModel>().Delete(v => v.RestockId == restockId && v.MessageType == type);
        }

        /// <summary>
        /// The restock's validations of the type become the ones given.
        /// </summary>
        public void SaveDEXValidations(int restockId, List<DexValidationModel> errors, DexValidationMessageType dexValidationMessageType = DexValidationMessageType.Errors)
        {
            ClearDEXValidations(restockId, dexValidationMessageType);
            // The given objects are changed in place: each one's RestockId and MessageType are
            // overwritten before the insert.
            errors.ForEach(e =>
            {
                e.RestockId = restockId;
                e.MessageType = (int)dexValidationMessageType;
            });
            Db().InsertAll(errors);
        }

        public void SaveDEXValidations(int restockId, List<DexValidationModel> errors)
        {
            // The same as passing Errors explicitly to the overload above.
            SaveDEXValidations(restockId, errors, DexValidationMessageType.Errors);
        }

        /// <summary>
        /// The set that the machine's bill changer schedule names for the date's weekday; null when it
        /// names none.
        /// </summary>
        public string GetBillChangerSetDescription(int assetId, DateTime scheduleDate)
        {
            var schedule = Rows<BillChangerSchedule>().FirstOrDefault(s => s.AssetId == assetId);
            // The schedule has one set id property per weekday, named after DayOfWeek, e.g.
            // MondaySetId on a Monday, and reflection picks it. Without a schedule the property of
            // an empty BillChangerSchedule is read, and a null id finds no set.
            var setId = (int?)typeof(BillChangerSchedule).GetProperty(scheduleDate.DayOfWeek + "SetId").GetValue(schedule ?? new BillChangerSchedule());
            // No set with that id gives null.
            return Rows<BillChangerSetModel>().FirstOrDefault(b => b.Id == setId)?.Description;
        }

        public void SaveAssetPhoto(AssetPhotoModel assetPhotoModel)
        {
            var db = Db();
            db.CreateTable<AssetPhotoModel>();
            // InsertOrReplace replaces a photo stored under the same key.
            db.InsertOrReplace(assetPhotoModel);
        }

        public void DeleteAssetPhoto(AssetPhotoModel assetPhotoModel)
        {
            var db = Db();
            db.CreateTable<AssetPhotoModel>();
            // sqlite-net's Delete(object) removes the row by the object's primary key.
            db.Delete(assetPhotoModel);
        }

        public int GetEnteredRestocksCount()
        {
            // Entered visits out of all scheduled ones. GetScheduledRestocksCount counts every row
            // with a RestockId, entered or not.
            return Rows<RestockModel>().Where(r => r.RestockId != null && r.DateEntered != null).Count();
        }

        public int GetScheduledRestocksCount()
        {
            return Db().Table<RestockModel>().Where(r => r.RestockId != null).Count();
        }

        public List<AccountContactModel> GetAccountContacts(int accountId)
        {
            return Db().Table<AccountContactModel>().Where(c => c.AccountId == accountId).ToList();
        }

        public List<WarehouseProductModel> GetWarehouseOCSProducts()
        {
            // Warehouse products of any warehouse that are flagged AvailableForOCS.
            return GetWarehouseProducts().Where(w => w.AvailableForOCS).ToList();
        }

        public void SaveFoodOrderId(FoodOrderIdModel foodOrderIdModel)
        {
            var db = Db();
            db.CreateTable<FoodOrderIdModel>();
            db.InsertOrReplace(foodOrderIdModel);
        }

        public void SetInvTransferSyncingTimedOut(int invtransferId)
        {
            SetColumn<InvTransferModel>(Db(), "SyncingTimedOut", true, "Id", invtransferId);
        }

        /// <summary>
        /// The visit and what was entered with it take the id the server gave it.
        /// </summary>
        public void UpdateRestockId(int oldId, int newId)
        {
            var db = Db();
            // Every table that carries the visit's id switches to the server's in one transaction,
            // each only if its table exists, so a failure leaves every row on the old id.
            db.RunInTransaction(() =>
            {
                SetColumn<RestockModel>(db, "RestockId", newId, "RestockId", oldId);
                SetColumn<RestockDetailModel>(db, "RestockId", newId, "RestockId", oldId);
                SetColumn<DexMetersModel>(db, "RestockId", newId, "RestockId", oldId);
                SetColumn<DexValidationModel>(db, "RestockId", newId, "RestockId", oldId);
                SetColumn<AssetPhotoModel>(db, "RestockId", newId, "RestockId", oldId);
                SetColumn<RestockPickModel>(db, "RestockId", newId, "RestockId", oldId);
                var errors = db.GetMapping<SyncError>().TableName;
                if (TableExists(db, errors))
                {
                    // Sync errors of several kinds share SyncId. Only the three restock kinds
                    // move, so an error of another kind that happens to have the same number
                    // stays.
                    db.Execute($"update \"{errors}\" set SyncId = ? where SyncId = ? and SyncType in (?, ?, ?)", newId, oldId,
                        SyncType.Restock.ToString(), SyncType.RestockPhoto.ToString(), SyncType.RouteLaneTransaction.ToString());
                }
            });
        }

        /// <summary>
        /// A new, unscheduled restock of the machine, with the next free local (negative) id: a
        /// machine with no restock yet gets it on its own row, another one a new row.
        /// </summary>
        public int CreateRestock(int assetId, RestockType type, bool forceMachineCount = false)
        {
            var db = Db();
            var rows = GetRestocksByAssetIdOrRestockId(assetId, null);
            // A machine has at least one row on the route; an unknown asset throws before anything
            // changes.
            if (!rows.Any())
            {
                throw new InvalidOperationException($"There is no machine {assetId} on the route.");
            }
            // The next local id across all restocks: ids 120, -1 and -2 give -3, and with none
            // below zero it is -1.
            int restockId = Math.Min(0, db.Table<RestockModel>().Where(r => r.RestockId != null).ToList().Select(r => r.RestockId.Value).DefaultIfEmpty(0).Min()) - 1;
            // The machine's own row without a visit is used if there is one. Otherwise the first
            // visit row is taken as the source, with the next visit number: visits 1 and 2 give 3.
            var restock = rows.FirstOrDefault(r => r.RestockId == null);
            if (restock == null)
            {
                restock = rows.First();
                restock.VisitNumber = (byte)(rows.Max(r => r.VisitNumber) + 1);
            }
            // What was entered is reset below; the other fields of the source row are kept.
            restock.RestockId = restockId;
            restock.RestockTypeId = (int)type;
            restock.Action = type.ToString();
            restock.ForceMachineCount = forceMachineCount;
            restock.IsUnScheduled = true;
            restock.DateEntered = null;
            restock.TimeServiced = null;
            restock.HasSynced = false;
            db.RunInTransaction(() =>
            {
                // The machine's rows without a visit are deleted and the new restock inserted.
                // When the source was a visit row, the insert adds a new row beside it under the
                // new RestockId.
                db.Table<RestockModel>().Delete(r => r.AssetId == assetId && r.RestockId == null);
                db.Insert(restock);
            });
            return restockId;
        }

        /// <summary>
        /// The barcode belongs to this product (and package) only: a row that gave it to another
        /// one goes.
        /// </summary>
        public void SaveProductBarcode(ProductBarcodeModel newProductBarcodeModel)
        {
            var db = Db();
            db.RunInTransaction(() =>
            {
                // Delete by barcode, then insert, in one transaction: a barcode moved from product
                // 5 to product 9 leaves only the row for 9.
                db.Execute($"delete from \"{db.GetMapping<ProductBarcodeModel>().TableName}\" where Barcode = ?", newProductBarcodeModel.Barcode);
                db.Insert(newProductBarcodeModel);
            });
        }

        public List<AssetPhotoModel> GetAssetPhotosByRestock(int restockId)
        {
            // Oldest first, by TimeStamp.
            return Rows<AssetPhotoModel>().Where(p => p.RestockId == restockId).OrderBy(p => p.TimeStamp).ToList();
        }

        /// <summary>
        /// What to pick for the restocks and the transactions: each product's quantity (the restocks'
        /// picks and the transactions' lines together) in whole packages and singles, by product group
        /// in pick order. The package is the warehouse's package of the product, else its largest.
        /// </summary>
        public List<PickListItem> GetPickList(int warehouseId, IEnumerable<int> restockIds, IEnumerable<int> transactionIds)
        {
            var restocks = new HashSet<int>(restockIds);
            var transactions = new HashSet<int>(transactionIds);
            // Restock picks and transaction lines are pooled per product, with a missing line Qty
            // counting as 0.
            var quantities = Rows<RestockPickModel>().Where(p => restocks.Contains(p.RestockId)).Select(p => (p.ProductId, Qty: p.PickQty))
                .Concat(Rows<InvTransferDetailModel>().Where(d => transactions.Contains(d.InvTransferId)).Select(d => (d.ProductId, Qty: d.Qty ?? 0)));
            var packages = LoadProductPackages();
            var warehouseProducts = GetWarehouseProducts().Where(w => w.WarehouseId == warehouseId).ToList();
            // Each product's total is summed, and totals of 0 or less drop out. The order is the
            // group's pick order (groups without one come last), then the group description, then
            // the product description.
            return quantities.GroupBy(q => q.ProductId).Select(g => (Product: GetProductWithGroupInfo(g.Key), Qty: g.Sum(q => q.Qty)))
                .Where(p => p.Qty > 0)
                .OrderBy(p => p.Product?.PickOrder ?? int.MaxValue).ThenBy(p => p.Product?.ProductGroupDescription).ThenBy(p => p.Product?.Description)
                .Select(p =>
                {
                    // The package this warehouse lists for the product. An id not among the
                    // packages, or none listed, falls back to the product's package with the most
                    // units.
                    int? packageId = warehouseProducts.FirstOrDefault(w => w.ProductId == p.Product.Id)?.WarehouseProductPackageId;
                    var package = packages.FirstOrDefault(k => k.Id == packageId) ?? packages.Where(k => k.ProductId == p.Product.Id).OrderByDescending(k => k.Units).FirstOrDefault();
                    // For example, 30 units in a 24-unit package give 1 case and 6 singles. With
                    // no package at all, units is 0 and everything counts as singles.
                    int units = package?.Units ?? 0;
                    return new PickListItem
                    {
                        ProductId = p.Product.Id,
                        Product = p.Product.Description,
                        ProductGroup = p.Product.ProductGroupDescription,
                        Package = package?.Description,
                        Cases = units > 0 ? p.Qty / units : 0,
                        Singles = units > 0 ? p.Qty % units : p.Qty
                    };
                }).ToList();
        }

        /// <summary>
        /// The product with its product group's description, pick order and category.
        /// </summary>
        public PickListSummaryView GetProductWithGroupInfo(int productId)
        {
            // An unknown product still yields an entry with its id and no description, so every
            // pick list line has a product.
            var product = Rows<ProductModel>().FirstOrDefault(p => p.Id == productId) ?? new ProductModel { Id = productId };
            var group = GetProductGroups().FirstOrDefault(g => g.Id == product.ProductGroupId);
            return new PickListSummaryView
            {
                Id = product.Id,
                Description = product.Description,
                ProductGroupId = product.ProductGroupId,
                ProductGroupDescription = group?.Description,
                PickOrder = group?.PickOrder,
                ProductCategoryId = group?.ProductCategoryId ?? 0
            };
        }

        /// <summary>
        /// The sales orders still open: the OCS orders waiting to be delivered.
        /// </summary>
        public List<InvTransferModel> GetPendingTransactions()
        {
            return GetInvTransfers().Where(t => t.TransferTypeId == (int)TransferType.SalesOrder && t.TransferStatusId == (int)TransferStatus.Open).ToList();
        }

        public List<ServiceCallView> GetServiceCallsByAccountId(int accountId)
        {
            var account = GetAccountById(accountId);
            var complaints = Rows<ServiceCallComplaintModel>();
            // With showAll, each asset comes once, so a call finds its machine whether or not the
            // machine has a visit. Missing ids count as 0, and an unknown complaint leaves its
            // text null.
            var machines = GetMachinesOnAccount(accountId, true);
            return Rows<ServiceCallModel>().Where(c => c.AccountId == accountId).Select(c =>
            {
                var machine = machines.FirstOrDefault(m => m.AssetId == c.AssetId);
                return new ServiceCallView
                {
                    Id = c.Id,
                    AccountId = c.AccountId,
                    Account = account?.AccountName,
                    AssetId = c.AssetId ?? 0,
                    AssetNumber = machine?.AssetNumber,
                    MachineDescription = machine?.Description,
                    Category = machine?.Category,
                    ComplaintId = c.ServiceCallComplaintId ?? 0,
                    Complaint = complaints.FirstOrDefault(p => p.Id == c.ServiceCallComplaintId)?.Description,
                    DateCreated = c.DateCreated,
                    Notes = c.Notes
                };
            }).ToList();
        }

        public void ClearModifiedFlagFromProductBarcode(string barcode)
        {
            SetColumn<ProductBarcodeModel>(Db(), "Modified", false, "Barcode", barcode);
        }

        /// <summary>
        /// The warehouse's purchase orders and the back office's purchase invoices still to receive (not
        /// posted); a confirmed one has been received here, on the invoice named.
        /// </summary>
        public List<PurchaseOrderDisplay> GetPurchaseOrderDisplay()
        {
            var suppliers = Rows<SupplierModel>();
            var details = Rows<PurchaseOrderDetailModel>();
            var invoices = PurchaseInvoices();
            // Orders and back-office invoices that aren't posted, by delivery date. An invoice
            // shows as "supplier, invoice N", an order as the supplier alone.
            return Rows<PurchaseOrderModel>().Where(o => o.TransferStatusId != (int)TransferStatus.Posted).OrderBy(o => o.DeliveryDate).Select(o =>
            {
                // The first purchase invoice stored on the device whose OrderId is this order; it
                // is named by its number, or by its id when it has no number.
                var invoice = invoices.FirstOrDefault(i => i.OrderId == o.Id);
                string supplier = suppliers.FirstOrDefault(s => s.Id == o.SupplierId)?.SupplierName;
                return new PurchaseOrderDisplay
                {
                    PurchaseOrder = o,
                    DisplayString = o.TransferTypeId == (int)TransferType.PurchaseInvoice ? $"{supplier}, invoice {o.InvoiceNumber}" : supplier,
                    ItemCount = $"{details.Count(d => d.InvTransferId == o.Id)} items",
                    Confirmed = o.TransferStatusId == (int)TransferStatus.Confirmed,
                    InvoiceDisplayString = invoice == null ? null : $"Received on invoice {invoice.InvoiceNumber ?? invoice.Id.ToString()}"
                };
            }).ToList();
        }

        /// <summary>
        /// The purchase invoices made on the device that the server doesn't have yet.
        /// </summary>
        public List<PurchaseInvoiceDisplay> GetPurchaseInvoiceDisplay()
        {
            var suppliers = Rows<SupplierModel>();
            var details = Rows<InvTransferDetailModel>();
            // An invoice made against an order (OrderId set) shows as confirmed.
            return PurchaseInvoices().Where(i => i.IsNew).Select(i => new PurchaseInvoiceDisplay
            {
                PurchaseInvoice = i,
                DisplayString = suppliers.FirstOrDefault(s => s.Id == i.SupplierId)?.SupplierName,
                ItemCount = $"{details.Count(d => d.InvTransferId == i.Id)} items",
                Confirmed = i.OrderId.HasValue,
                InvoiceDisplayString = i.OrderId.HasValue ? $"Receives order {i.OrderId}" : null
            }).ToList();
        }

        private List<InvTransferModel> PurchaseInvoices()
        {
            return Rows<InvTransferModel>().Where(t => t.TransferTypeId == (int)TransferType.PurchaseInvoice).ToList();
        }

        public List<PurchaseOrderDetailModel> GetPurchaseOrderDetails(int PurchaseOrderId)
        {
            return Rows<PurchaseOrderDetailModel>().Where(d => d.InvTransferId == PurchaseOrderId).ToList();
        }

        public List<SupplierModel> GetSuppliersWithProducts()
        {
            var supplierIds = new HashSet<int>(Rows<SupplierProductModel>().Where(p => p.Active).Select(p => p.SupplierId));
            // Active suppliers that have at least one active product link.
            return Rows<SupplierModel>().Where(s => s.Active && supplierIds.Contains(s.Id)).ToList();
        }

        /// <summary>
        /// The products the supplier sells, each in its package (0: on its own).
        /// </summary>
        public List<ProductWithPackageModel> GetSupplierProducts(int SupplierId)
        {
            var supplied = Rows<SupplierProductModel>().Where(p => p.SupplierId == SupplierId && p.Active).ToList();
            // A link without a package matches the product's own row (ProductPackageId 0); a link
            // with a package matches only that package's row.
            return GetProductsWithPackage().Where(p => supplied.Any(s => s.ProductId == p.Id && (s.ProductPackageId ?? 0) == p.ProductPackageId)).ToList();
        }

        public void SetPurchaseOrderStatus(int purchaseOrderId, int status)
        {
            SetColumn<PurchaseOrderModel>(Db(), "TransferStatusId", status, "Id", purchaseOrderId);
        }

        public decimal GetTaxFromAccountProductFullList(int accountId, int productId, int? productPackageId, int qty, decimal? eachPrice, bool? overridePrice, bool fromLoadTransaction, int? locationId, int? sumQty)
        {
            // An eachPrice that is given is used as it is; otherwise the account price for qty
            // plus sumQty.
            decimal price = eachPrice ?? GetAccountProductPrice(accountId, productId, productPackageId, qty, sumQty, locationId);
            // For example, price 2.00, qty 3, 8 percent and unit rate 0.05 on a 12-unit package
            // give 2.00 × 3 × 8 / 100 = 0.48, plus 0.05 × 3 × 12 = 1.80, for 2.28 in all.
            decimal percentRate, unitRate;
            // The rates come from the same tier row the price would come from.
            var accountPrice = AccountPrice(accountId, productId, productPackageId, qty + (sumQty ?? 0), locationId);
            if (accountPrice != null)
            {
                percentRate = accountPrice.TaxPercentRate;
                unitRate = accountPrice.TaxUnitRate;
            }
            else
            {
                // A product the account has no price for is taxed by the account's OCS tax code.
                var taxCodeId = GetAccountById(accountId)?.OCSTaxCodeId;
                var productGroupId = GetProduct(productId)?.ProductGroupId;
                // The rate row must match both the account's tax code and the product's group;
                // when none is found, the tax is 0.
                var taxRate = GetTaxRates().FirstOrDefault(r => r.TaxCodeId == taxCodeId && r.ProductGroupId == productGroupId);
                percentRate = taxRate?.Rate ?? 0;
                unitRate = taxRate?.UnitRate ?? 0;
            }
            // The percentage is of the price; the unit rate is per unit, a package counting its units.
            return price * qty * percentRate / 100 + unitRate * qty * PackageUnits(productPackageId);
        }

        public ProductGroupModel GetProductGroupById(int productGroupId)
        {
            return GetProductGroups().FirstOrDefault(g => g.Id == productGroupId);
        }

        public void SetRestockSynced(int restockId, bool hasSynced)
        {
            // Sets the flag on every row with this RestockId; GetEnteredRestocks and
            // GetSyncedRestocks split on it.
            SetColumn<RestockModel>(Db(), "HasSynced", hasSynced, "RestockId", restockId);
        }

        public IList<InvoiceHistoryDetailView> GetInvoiceHistory(int accountId, int? locationId)
        {
            var invoices = Rows<InvoiceHistoryModel>().Where(i => i.AccountId == accountId).ToList();
            // The history the server sent: the lines of the account's invoices, each dated by its
            // invoice.
            var history = Rows<InvoiceHistoryDetailModel>().Where(d => invoices.Any(i => i.Id == d.InvTransferId)).Select(d => new InvoiceHistoryDetailView
            {
                ProductId = d.ProductId,
                ProductPackageId = d.ProductPackageId,
                Qty = d.Qty,
                EachQty = d.EachQty,
                TransferDate = invoices.First(i => i.Id == d.InvTransferId).TransferDate
            }).ToList();
            // The account's invoices signed on the device since the history was sent.
            var signed = Rows<InvTransferModel>().Where(t => t.AccountId == accountId && t.TransferTypeId == (int)TransferType.SalesInvoice
                && t.SignatureImage != null && t.SignatureImage.Length > 0 && !invoices.Any(i => i.Id == t.Id)).ToList();
            // Only product lines with a quantity, without deposits or refunds. These lines carry
            // their invoice's location, while the server's lines carry none.
            history.AddRange(signed.SelectMany(t => GetInvTransferDetails(t.Id).Where(d => d.ProductId > 0 && d.Qty > 0 && !d.IsDeposit && !d.IsRefund).Select(d => new InvoiceHistoryDetailView
            {
                ProductId = d.ProductId,
                ProductPackageId = d.ProductPackageId,
                Qty = d.Qty ?? 0,
                EachQty = d.EachQty ?? 0,
                TransferDate = t.TransferDate,
                LocationId = t.LocationId
            })));
            // Each line gets its product text, e.g. "Cola - 12 Pack".
            history.ForEach(h => h.Product = GetFullProductDescriptionWithoutPrice(h.ProductId, h.ProductPackageId));
            // Lines without a location pass any filter, so the server's history shows at every
            // location. With location 3, for example, lines of location 5 drop out.
            return history.Where(h => locationId == null || h.LocationId == null || h.LocationId == locationId).ToList();
        }

        public ProductImageModel GetProductImage(int productId)
        {
            var db = Db(SqliteDbType.VendSysPhoto);
            // Find looks the row up by primary key, the product id, and gives null when there is
            // no such row; a missing table also gives null.
            return TableExists(db, db.GetMapping<ProductImageModel>().TableName) ? db.Find<ProductImageModel>(productId) : null;
        }

        public void SaveProductImage(ProductImageModel pim)
        {
            // One row, written without the batch transaction that SaveProductImages uses.
            Db(SqliteDbType.VendSysPhoto).InsertOrReplace(pim);
        }

        /// <summary>
        /// The account is scheduled for the transfer the driver starts at it, so that it is listed.
        /// </summary>
        public void UpdateToBeScheduledAccount(int accountId, TransferType transferType)
        {
            var db = Db();
            // The same update as UpdateAccountHasInvTransfer, whatever transferType is passed.
            db.Execute($"update \"{db.GetMapping<AccountModel>().TableName}\" set HasScheduledInvTransfer = 1 where Id = ?", accountId);
        }

        /// <summary>
        /// The route's machines whose model is a micromarket, once each (by its visit of the day if it has one).
        /// </summary>
        public List<RestockModel> GetAllMicromarkets()
        {
            var marketModels = new HashSet<int>(Rows<ModelModel>().Where(m => m.IsMicromarket).Select(m => m.Id));
            // Sorting by RestockId.HasValue, descending, puts a row with a visit before the bare
            // machine row, so asset 9 with both rows yields its visit row. The result is sorted by
            // description.
            return Rows<RestockModel>().Where(r => marketModels.Contains(r.ModelId))
                .GroupBy(r => r.AssetId).Select(g => g.OrderByDescending(r => r.RestockId.HasValue).First())
                .OrderBy(r => r.Description).ToList();
        }

        public void SaveMicromarketCount(List<MicromarketInventoryCountModel> counts)
        {
            var db = Db();
            db.CreateTable<MicromarketInventoryCountModel>();
            // Adds the rows with DidSync as the objects hold it; MicromarketCountDidSync sets it
            // later.
            db.InsertAll(counts);
        }

        public void MicromarketCountDidSync(int assetId, int productId)
        {
            var db = Db();
            // Marks every stored count of that asset and product as sent, whatever its count time.
            db.Execute($"update \"{db.GetMapping<MicromarketInventoryCountModel>().TableName}\" set DidSync = 1 where AssetId = ? and ProductId = ?", assetId, productId);
        }

        /// <summary>
        /// Marks the account's scheduled OCS delivery, presell or service done; locations keep no
        /// such mark of their own.
        /// </summary>
        public void SetOCSScheduleComplete(int? locationId, int accountId, ScheduledOCSType type)
        {
            var db = Db();
            // The column name is built from the enum member's name: a member named X updates
            // CompletedScheduledOCSX. locationId takes no part in the update.
            db.Execute($"update \"{db.GetMapping<AccountModel>().TableName}\" set CompletedScheduledOCS{type} = 1 where Id = ?", accountId);
        }

        /// <summary>
        /// Removes the route's GPS points up to the time given (the last one sent).
        /// </summary>
        public void TruncateGpsData(int routeId, DateTime fromTime)
        {
            var db = Db();
            db.CreateTable<GPSDataModel>();
            // Points with Time at or before fromTime are removed; later ones stay.
            db.Table<GPSDataModel>().Delete(g => g.RouteId == routeId && g.Time <= fromTime);
        }

        public void CreateServiceTechnicianServiceCallTables()
        {
            // Creates the five technician tables that the service call insert and delete methods
            // above use without creating them.
            var db = Db();
            db.CreateTable<TechnicianServiceCallProduct>();
            db.CreateTable<TechnicianServiceCallHistoryItem>();
            db.CreateTable<TechnicianServiceCallComplaint>();
            db.CreateTable<TechnicianServiceCallCause>();
            db.CreateTable<TechnicianServiceCallCorrection>();
        }

        public void InsertServiceCallProducts(TechnicianServiceCallProduct[] serviceCallProducts)
        {
            Db().InsertAll(serviceCallProducts);
        }

        public void InsertServiceCallHistory(TechnicianServiceCallHistoryItem[] serviceCallHistory)
        {
            Db().InsertAll(serviceCallHistory);
        }

        public void DeleteServiceCallHistory()
        {
            // Empties the history of every call; DeleteServiceCallProducts does the same for the
            // products.
            Db().DeleteAll<TechnicianServiceCallHistoryItem>();
        }

        public void DeleteServiceCallProducts()
        {
            Db().DeleteAll<TechnicianServiceCallProduct>();
        }

        #region Members nothing calls

        /// <summary>
        /// This two-argument overload throws; the eight-argument GetRestockDetails above returns
        /// the lanes as views.
        /// </summary>
        public List<RestockDetailModel> GetRestockDetails(int assetId, int? restockId)
        {
            throw new NotSupportedException();
        }

        public List<ServiceCallComplaintModel> GetServiceCallComplaints()
        {
            throw new NotSupportedException();
        }

        public int SaveServiceCall(int accountId, int assetId, int complaintId, DateTime incidentDate, string notes, int? serviceCallId, DateTime dateCreated, DateTime dateUpdated, string callreaseon, ObservableCollection<ServiceCallProductItem> serviceCallProducts, bool forceSetDateUpdatedForInsert = false)
        {
            throw new NotSupportedException();
        }

        public decimal RoundAwayFromZero(decimal startValue, int digits)
        {
            throw new NotSupportedException();
        }

        public void SaveInvTransfer(InvTransferModel invTransfer, bool isUpdate = false)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// GetFullProductDescriptionWithoutPrice gives the product and package text.
        /// </summary>
        public string GetProductDescription(int productId, int? productPackageId)
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceCallCauses()
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceCallCorrections()
        {
            throw new NotSupportedException();
        }

        public List<ServiceCallTechnician> GetServiceCallTechnicians()
        {
            throw new NotSupportedException();
        }

        public List<RestockModel> GetMachinesOnAccountAndRouteId(int accountId, int routeId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// GetCashBagById and GetCashBagByBarcode are the bag lookups that return a bag.
        /// </summary>
        public CashBagModel GetCashBagByNumber(string bagNumber)
        {
            throw new NotSupportedException();
        }

        public bool HasSKUProducts(RestockModel restock, List<RestockDetailView> restockDetail)
        {
            throw new NotSupportedException();
        }

        public void UpdateRestockDetails(List<RestockDetailView> details)
        {
            throw new NotSupportedException();
        }

        public void UpdateRestockDetailsPrices(List<RestockDetailView> details)
        {
            throw new NotSupportedException();
        }

        public List<DexMetersModel> GetDEXMetersByRestockId(int restockId)
        {
            throw new NotSupportedException();
        }

        public void UpdateDEXMeter(string selection, int restockId, decimal price, int vendMeter, decimal valueVended)
        {
            throw new NotSupportedException();
        }

        public void ClearCashBagId(int restockId)
        {
            throw new NotSupportedException();
        }

        public IList<ProductBarcodeModel> GetProductBarcodes()
        {
            throw new NotSupportedException();
        }

        public void ClearDEXValidationsByRestockId(int restockId)
        {
            throw new NotSupportedException();
        }

        public void InsertDEXValidation(int restockId, string laneCode, string validationMessage, DexValidationMessageType dexValidationMessageType = DexValidationMessageType.Errors)
        {
            throw new NotSupportedException();
        }

        public void DeleteDEXValidation(int restockId, string message, DexValidationMessageType dexValidationMessageType = DexValidationMessageType.Errors)
        {
            throw new NotSupportedException();
        }

        public void DeleteDetailsWithIsDeletedLane(int restockId)
        {
            throw new NotSupportedException();
        }

        public RestockModel GetNextVisit(int assetId, int visitNumber)
        {
            throw new NotSupportedException();
        }

        public void UpdateRestockForFoodMachine(RestockModel restockModel, List<RestockDetailView> restockDetails, List<FoodProductScanView> scanList, List<FoodProductFillView> fillList)
        {
            throw new NotSupportedException();
        }

        public void InsertRestockDetail(RestockDetailView detail, int restockId)
        {
            throw new NotSupportedException();
        }

        public void UpdateFillFoodProduct(int id, int foodStatusId, int trayNumber, int restockId, DateTime? fillDate, int productIndex, int modified, int assetId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// LoadProductPackages returns the package list.
        /// </summary>
        public IList<ProductPackageModel> GetProductPackages()
        {
            throw new NotSupportedException();
        }

        public List<WarehouseProductModel> GetWarehouseFoodProducts()
        {
            throw new NotSupportedException();
        }

        public void DeleteFoodOrderId(int foodOrderId)
        {
            throw new NotSupportedException();
        }

        public void UpdateScanFoodProduct(int id, int foodStatusId, int? trayNumber, int restockId, DateTime? fillDate, int modified)
        {
            throw new NotSupportedException();
        }

        public List<FoodProductModel> GetFoodProductsInMachine(int assetId)
        {
            throw new NotSupportedException();
        }

        public void DeleteSavedTransactions()
        {
            throw new NotSupportedException();
        }

        public void DeleteSavedServiceCalls()
        {
            throw new NotSupportedException();
        }

        public void DeleteSavedDeliveryInstructions()
        {
            throw new NotSupportedException();
        }

        public void ClearAllModifiedFoodProducts()
        {
            throw new NotSupportedException();
        }

        public List<FoodProductView> GetModifiedFoodProducts(int restockId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// GetSalesTransferCategory returns the active sales categories.
        /// </summary>
        public List<InvTransferCategoryModel> GetInvTransferCategory()
        {
            throw new NotSupportedException();
        }

        public SyncModel GetSynchronizeData()
        {
            throw new NotSupportedException();
        }

        public void ClearDebugInfoAndScreenshots()
        {
            throw new NotSupportedException();
        }

        public void ClearScreenshots()
        {
            throw new NotSupportedException();
        }

        public BillChangerSetModel GetBillChangerSet(int id)
        {
            throw new NotSupportedException();
        }

        public List<BillChangerSetModel> GetBillChangerSets()
        {
            throw new NotSupportedException();
        }

        public BillChangerSchedule GetBillChangerSchedule(int assetId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// LoadProducts returns the product list.
        /// </summary>
        public List<ProductModel> GetProducts()
        {
            throw new NotSupportedException();
        }

        public List<ProductModel> GetProductsForVending()
        {
            throw new NotSupportedException();
        }

        public List<ProductFamilyDetailModel> GetProductFamilyDetails()
        {
            throw new NotSupportedException();
        }

        public void SetIsDeletedLane(bool isDeletedLane, int restockId, int laneIndex, int productIndex)
        {
            throw new NotSupportedException();
        }

        public void SaveAssetPhoto(int assetId, DateTime timeStamp, int restockId, byte[] photo)
        {
            throw new NotSupportedException();
        }

        public void DeleteAssetPhotosByRestock(int restockId)
        {
            throw new NotSupportedException();
        }

        public void DeleteProductBarcode(ProductBarcodeModel newProductBarcodeModel)
        {
            throw new NotSupportedException();
        }

        public int GetAssetPhotoCount(int assetId)
        {
            throw new NotSupportedException();
        }

        public void InsertCompanyInfo(CompanyInfoModel companyInfo)
        {
            throw new NotSupportedException();
        }

        public PrintSettings GetPrintSettings()
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceCall(int id)
        {
            throw new NotSupportedException();
        }

        public ServiceCallModel GetServiceCallById(int serviceCallId)
        {
            throw new NotSupportedException();
        }

        public List<ServiceCallProductModel> GetServiceCallProductsByServiceCallId(int serviceCallId)
        {
            throw new NotSupportedException();
        }

        public SyncServiceCallModel GetSyncServiceCall(ServiceCallModel serviceCall)
        {
            throw new NotSupportedException();
        }

        public void SetServiceCallSyncingStarted(int serviceCallId)
        {
            throw new NotSupportedException();
        }

        public void SetServiceCallSyncingCompleted(int serviceCallId)
        {
            throw new NotSupportedException();
        }

        public void UpdateServiceCallId(int oldId, int newId)
        {
            throw new NotSupportedException();
        }

        public List<RegionModel> GetRegions()
        {
            throw new NotSupportedException();
        }

        public int HasWarehouseCategory()
        {
            throw new NotSupportedException();
        }

        public bool IsWarehouseDatabase()
        {
            throw new NotSupportedException();
        }

        public bool HasInventorySections(int warehouseId)
        {
            throw new NotSupportedException();
        }

        public List<WarehouseSectionModel> GetWarehouseSections()
        {
            throw new NotSupportedException();
        }

        public List<ProductPackageModel> GetProductPackagesByProductId(int productId)
        {
            throw new NotSupportedException();
        }

        public List<SyncInvTransferDetailModel> BuildInvTransferDetails(int invTransferId, List<InvTransferDetailItem> productRows, bool isRemoval, int transferTypeId)
        {
            throw new NotSupportedException();
        }

        public void DeleteInvTransferDetail(int id, InvTransferDetailModel[] details = null)
        {
            throw new NotSupportedException();
        }

        public decimal GetProductCost(int productId)
        {
            throw new NotSupportedException();
        }

        public List<InvTransferDetailModel> ConvertInvTransferDetail(List<SyncInvTransferDetailModel> productRows)
        {
            throw new NotSupportedException();
        }

        public SyncInvTransferModel ConvertToSyncInvTransferModel(InvTransferModel invTransfer, List<SyncInvTransferDetailModel> details, List<SyncFoodProductModel> foodItems)
        {
            throw new NotSupportedException();
        }

        public void SetProductPackageUnits(SyncInvTransferModel model)
        {
            throw new NotSupportedException();
        }

        public void SetWarehouseProductPackageUnits(SyncInvTransferModel model)
        {
            throw new NotSupportedException();
        }

        public int GetInvTransferInventoryTypeId(int? sourceRouteId, int? destinationRouteId, int? sourceWarehouseId, int? destinationWarehouseId)
        {
            throw new NotSupportedException();
        }

        public List<PurchaseOrderModel> GetPurchaseOrders()
        {
            throw new NotSupportedException();
        }

        public List<SupplierModel> GetSuppliers()
        {
            throw new NotSupportedException();
        }

        public List<InvTransferModel> GetSalesTransactions(int accountId)
        {
            throw new NotSupportedException();
        }

        public string GetProductPackageDescription(int productPackageId)
        {
            throw new NotSupportedException();
        }

        public int GetTaxTypeById(int id)
        {
            throw new NotSupportedException();
        }

        public decimal GetTaxRate(int taxCodeId, int productGroupId)
        {
            throw new NotSupportedException();
        }

        public int? GetParentTaxCodeId(int id)
        {
            throw new NotSupportedException();
        }

        public decimal GetWarehouseProductFloorPrice(int productId)
        {
            throw new NotSupportedException();
        }

        public decimal GetDeliveryCharges(int accountId)
        {
            throw new NotSupportedException();
        }

        public bool OneChargePerAccountVisit(int accountId)
        {
            throw new NotSupportedException();
        }

        public void InsertInvTransferDetail(int type, IList<InvTransferDetailModel> transactions, bool isInProgress)
        {
            throw new NotSupportedException();
        }

        public IList<InvTransferDetailModel> GetInvTransferDetailRefunds(int invTransferId)
        {
            throw new NotSupportedException();
        }

        public void UpdateAllRestocksWithHasSyncedFlag()
        {
            throw new NotSupportedException();
        }

        public void ClearRestockWithHasSyncedById(int id)
        {
            throw new NotSupportedException();
        }

        public List<int> LoadProductIds()
        {
            throw new NotSupportedException();
        }

        public List<PlanogramBuilderDetailModel> LoadPlanogramBuildDetails()
        {
            throw new NotSupportedException();
        }

        public List<SyncError> SyncErrors()
        {
            throw new NotSupportedException();
        }

        public void SaveSyncResult(SyncResult syncResult)
        {
            throw new NotSupportedException();
        }

        public SyncResult SyncResultById(string SyncType, int SyncId)
        {
            throw new NotSupportedException();
        }

        public IList<InvGLCodeRegion> GetGLCodeRegions()
        {
            throw new NotSupportedException();
        }

        public void SaveAccountEmail(AccountEmailModel aem)
        {
            throw new NotSupportedException();
        }

        public void AccountEmailSent(AccountEmailModel aem)
        {
            throw new NotSupportedException();
        }

        public List<RestockDetailModel> WasteFromRestocks()
        {
            throw new NotSupportedException();
        }

        public List<AccountModel> GetOCSAccounts()
        {
            throw new NotSupportedException();
        }

        public AccountPricingGroupModel GetAccountPricingGroup(int id)
        {
            throw new NotSupportedException();
        }

        public List<ProductModel> GetMenuProducts(int MenuId)
        {
            throw new NotSupportedException();
        }

        public List<AccountPriceFullModel> GetAccountPriceProducts(int AccountId, int LocationId)
        {
            throw new NotSupportedException();
        }

        public bool GetOCSScheduleComplete(int? locationId, int accountId, ScheduledOCSType type)
        {
            throw new NotSupportedException();
        }

        public int GetVendsysUserId()
        {
            throw new NotSupportedException();
        }

        public SessionSettingModel GetSessionSetting(string label)
        {
            throw new NotSupportedException();
        }

        public void DeleteSessionTable()
        {
            throw new NotSupportedException();
        }

        public string GetSessionValue(string sessionKey)
        {
            throw new NotSupportedException();
        }

        public void SetSessionValue(SessionKeyValue sessionKeyValue)
        {
            throw new NotSupportedException();
        }

        public void InsertServiceMachineAccountAssets(ServiceMachineAccountAsset[] serviceMachineAccountAssets)
        {
            throw new NotSupportedException();
        }

        public void InsertServiceMachineAccountAssetFills(ServiceMachineAccountAssetFill[] serviceMachineAccountAssetFills)
        {
            throw new NotSupportedException();
        }

        public void InsertServiceMachineAccountAssetHistory(ServiceMachineAccountAssetHistory[] serviceMachineAccountAssetHistory)
        {
            throw new NotSupportedException();
        }

        public void InsertServiceMachineAccountAssetAlerts(ServiceMachineAccountAssetAlert[] serviceMachineAccountAssetAlerts)
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceMachineAccountAssets()
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceMachineAccountAssetFills(int assetId = 0)
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceMachineAccountAssetHistory(int assetId = 0)
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceMachineAccountAssetAlerts(int assetId = 0)
        {
            throw new NotSupportedException();
        }

        public List<ServiceMachineAccountAsset> GetServiceMachineAccountAssets()
        {
            throw new NotSupportedException();
        }

        public List<ServiceMachineAccountAssetFill> GetServiceMachineAccountAssetFills(int assetId)
        {
            throw new NotSupportedException();
        }

        public List<ServiceMachineAccountAssetHistory> GetServiceMachineAccountAssetHistory(int assetId)
        {
            throw new NotSupportedException();
        }

        public List<ServiceMachineAccountAssetAlert> GetServiceMachineAccountAssetAlerts(int assetId)
        {
            throw new NotSupportedException();
        }

        public void InsertServiceCalls(TechnicianServiceCallModel[] serviceCalls)
        {
            throw new NotSupportedException();
        }

        public void InsertServiceCallStatuses(ServiceCallStatus[] serviceCallStatuses)
        {
            throw new NotSupportedException();
        }

        public void InsertServiceCallTechnicians(ServiceCallTechnician[] serviceCallTechnicians)
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceCalls()
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceCallProducts(int serviceCallId)
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceCallStatuses()
        {
            throw new NotSupportedException();
        }

        public void DeleteServiceCallTechnicians()
        {
            throw new NotSupportedException();
        }

        public List<ServiceCallProductModel> GetServiceCallProducts(int serviceCallId)
        {
            throw new NotSupportedException();
        }

        public List<TechnicianServiceCallProduct> GetServiceCallProducts()
        {
            throw new NotSupportedException();
        }

        public List<ServiceCallStatus> GetServiceCallStatuses()
        {
            throw new NotSupportedException();
        }

        public void AddInvTransferPhoto(InvTransferPhotoModel photo)
        {
            throw new NotSupportedException();
        }

        public void DeleteInvTransferPhoto(int invTransferId)
        {
            throw new NotSupportedException();
        }

        public void SetInvTransferPhotoHasSynced(int invTransferId)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
