/*
 * Checks DataAccess against a route 101 database built from the back-office seed in a fresh temp
 * folder for each test. It covers the integrity check and a rollback, what the getters return when
 * the file is not a database or is gone, and the column helpers used in upgrades. Dispose
 * refreshes both the route connection and the photo connection before it deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX.Services;
using MobileXApiServer;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// DataAccess over a route database built by the server stand-in's own code.
    /// </summary>
    public class DataAccessTests : IDisposable
    {
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        readonly string database;
        readonly DataAccess dal;

        public DataAccessTests()
        {
            database = Path.Combine(folder, "Database.sqlite");
            RouteDatabaseBuilder.BuildRouteDatabase(database, BackOfficeStore.LoadSeed(), 101, new DateTime(2025, 1, 6));
            dal = new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));
        }

        public void Dispose()
        {
            dal.RefreshConnection(SqliteDbType.VendSys);
            dal.RefreshConnection(SqliteDbType.VendSysPhoto);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void A_route_database_passes_the_integrity_check_and_a_rolled_back_change_leaves_it_as_it_was()
        {
            Assert.True(dal.CheckDbIntegrity());
            Assert.Equal(new[] { "City Library", "Harbor Office Park", "Riverside Gym", "Lakeside Daycare", "Tech Campus Commons" }, dal.GetAccounts(101).OrderBy(a => a.Id).Select(a => a.AccountName));
            Assert.Equal(new DateTime(2025, 1, 6), dal.GetScheduleDate());
            int warehouses = dal.GetWarehouses().Count;

            // Deleting the warehouses inside the transaction empties the list until the rollback
            // restores the same count and ends the transaction.
            dal.BeginTransaction(SqliteDbType.VendSys);
            dal.DeleteWarehouses();
            Assert.Empty(dal.GetWarehouses());
            dal.RollbackTransaction(SqliteDbType.VendSys);

            Assert.Equal(warehouses, dal.GetWarehouses().Count);
            Assert.False(dal.IsInTransaction(SqliteDbType.VendSys));
        }

        [Fact]
        public void A_file_that_is_not_a_database_fails_the_integrity_check_and_has_no_route()
        {
            // The connection is refreshed before the file is overwritten with text, so the check
            // runs on the text file.
            dal.RefreshConnection(SqliteDbType.VendSys);
            File.WriteAllText(database, "not a database");

            Assert.False(dal.CheckDbIntegrity());

            File.Delete(database);
            // With the file deleted, the getters return null and an empty list instead of
            // throwing.
            dal.RefreshConnection(SqliteDbType.VendSys);
            Assert.Null(dal.GetDriver());
            Assert.Empty(dal.GetAccounts());
        }

        [Fact]
        public void The_upgrade_routines_renames_and_columns_take_their_names_as_written()
        {
            dal.AddTableColumn("Warehouse", "UseVendSysLogin bit Default 0");
            // The old name has a trailing space and the new one a trailing comma, and the asserts
            // below pin that both names exist afterwards.
            dal.RenameTableColumn("Warehouse", "UseVendSysLogin ", "RequireVendSysLogin,");
            Assert.True(dal.ColumnExists("Warehouse", "UseVendSysLogin"));
            Assert.True(dal.ColumnExists("Warehouse", "RequireVendSysLogin"));

            dal.RenameTableColumn("Warehouse", "Active", "IsActive");
            Assert.False(dal.ColumnExists("Warehouse", "Active"));
            // Lower-case lookups still find the renamed column, so names match regardless of case.
            Assert.True(dal.ColumnExists("warehouse", "isactive"));

            // A table name that contains a statement separator is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => dal.ColumnExists("Warehouse; drop table Warehouse", "Id"));
        }
    }
}
