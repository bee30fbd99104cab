/*
 * Drives the Service Accounts screens of the shared running app as route 101's driver and checks
 * the app's SQLite route database afterwards. It also checks the data-access rules behind the
 * account list on a database built fresh for each test. Every UI test acts through Do and Line:
 * Line turns visible text into the screen line number that the tap, type and scan commands take.
 * OpenAccounts logs in and can edit the app's database before the list loads, so the list is drawn
 * from the edited rows. AccountsDataTests builds its own database in a temporary folder and
 * deletes the folder in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiServer;
using SQLite;
using VendSysMobile.DomainModel;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// Service Accounts as a driver of Route 101 walks it: the account list, an account's detail and
    /// an unscheduled machine.
    /// </summary>
    [Collection("app")]
    public class AccountsTests
    {
        /// <summary>
        /// One instance serves every test in the "app" collection, so rows the app writes and the
        /// page it is left on carry over from one test to the next.
        /// </summary>
        readonly RunningApp app;

        public AccountsTests(RunningApp app)
        {
            this.app = app;
            // xUnit builds the class anew for each test, so every test starts on the start page
            // whatever page or dialog the previous test left.
            app.GoToStart();
        }

        string Database => Path.Combine(app.DataFolder, "files", "Database.sqlite");

        /// <summary>
        /// change gets an open connection after login and before the list opens, and the using
        /// closes that connection before the tap.
        /// </summary>
        void OpenAccounts(Action<SQLiteConnection> change = null)
        {
            app.DriverLogin();
            if (change != null)
            {
                using var db = new SQLiteConnection(Database);
                change(db);
            }
            // Line gives the number of the first screen line that contains the text, and Screen[0]
            // is the page's title.
            app.Do($"tap {app.Line("[Service Accounts]")}");
            Assert.Contains("== Accounts ==", app.Screen[0]);
        }

        /// <summary>
        /// Leaves the page a machine opens (the service screen, a later job) for the account list.
        /// </summary>
        void BackToAccounts()
        {
            // Takes at most four back steps and stops as soon as the list's title is on top; the
            // cap ends the loop on a page that never gets there.
            for (int i = 0; i < 4 && !app.Screen[0].Contains("== Accounts =="); i++)
                app.Do("back");
        }

        [Fact]
        public void A_driver_lists_the_accounts_opens_one_completes_its_OCS_service_and_adds_an_unscheduled_machine()
        {
            OpenAccounts();
            // The first pair counts serviced machines against scheduled ones and the second counts
            // completed OCS services against scheduled ones. The later asserts trace this:
            // completing Riverside Gym's OCS turns its 0/1 into 1/1, and an unscheduled machine
            // turns City Library's 0/2 into 0/3.
            Assert.Contains(app.Screen, l => l.Contains("City Library | 1 Main St  Springfield, IL | Restocks | OCS Services | Repairs | 0/2 | 0/0 | 1"));
            Assert.Contains(app.Screen, l => l.Contains("Riverside Gym | 88 River Rd  Springfield, IL | Restocks | OCS Services | Repairs | 0/2 | 0/1 | 1"));
            // An account of the route with no scheduled visit is left out of the list.
            Assert.DoesNotContain(app.Screen, l => l.Contains("Lakeside Daycare"));

            // The line after an account's row is the one that opens its detail page; the sync test
            // uses the same +1.
            app.Do($"tap {app.Line("Riverside Gym |") + 1}");
            Assert.Contains("== Riverside Gym ==", app.Screen[0]);
            Assert.Contains(app.Screen, l => l.Contains("[VEND] Sign in at the front desk"));
            Assert.Contains(app.Screen, l => l.Contains("[Front Desk - Combo (A5009) ]"));
            Assert.Contains(app.Screen, l => l.Contains("[Instructions]"));
            Assert.Contains(app.Screen, l => l.Contains("row: Dev Patel | Gym Manager | Email: | dev@riversidegym.example"));
            app.Do($"tap {app.Line("[OCS Service]")}");
            Assert.Contains(app.Screen, l => l.Contains("Descale the coffee brewer"));
            // Completing the service takes its button off the detail page.
            app.Do($"tap {app.Line("[Complete]")}");
            Assert.DoesNotContain(app.Screen, l => l.Contains("[OCS Service]"));
            app.Do("back");
            Assert.Contains(app.Screen, l => l.Contains("Riverside Gym |") && l.EndsWith("| 0/2 | 1/1 | 1 (tap)"));

            app.Do($"tap {app.Line("[Unscheduled Machine]")}");
            app.Do($"tap {app.Line("City Library |")}");
            app.Do($"tap {app.Line("A5011 | Coffee machine")}");
            // The action's control sits one line above its Service label.
            app.Do($"tap {app.Line("Service") - 1}");
            app.Do($"tap {app.Line("[OK]")}");
            // Saving the machine leaves the app on its service page or a later one, not on the
            // list.
            BackToAccounts();

            Assert.Contains(app.Screen, l => l.Contains("City Library |") && l.EndsWith("| 0/3 | 0/0 | 1 (tap)"));
            using var db = new SQLiteConnection(Database);
            var restock = db.Table<RestockModel>().Single(r => r.AssetId == 5011);
            // A restock made on the device has a negative id and carries the unscheduled flag and
            // the action that was picked.
            Assert.True(restock.RestockId < 0 && restock.IsUnScheduled && restock.Action == "Service");
        }

        [Fact]
        public void A_scan_opens_the_scheduled_machine_with_that_asset_or_third_party_number_and_any_other_code_gets_a_message()
        {
            OpenAccounts();

            // A5011 belongs to a route account but has no scheduled visit, so scanning it gets the
            // same message as an unknown code.
            foreach (var code in new[] { "NOPE-1", "A5011" })
            {
                app.Do($"scan {code}");
                Assert.Contains($"No machine on the route has the barcode {code}.", app.Screen);
                app.Do($"tap {app.Line("[OK]")}");
            }

            app.Do("scan TP-77005");
            // Error dialogs can come up before the machine page opens; each one is dismissed until
            // the title changes.
            while (app.Screen[0] == "== Error ==")
                app.Do($"tap {app.Line("[OK]")}");
            Assert.Equal("== Lobby (A5005) ==", app.Screen[0]);
        }

        [Fact]
        public void Serviced_machines_count_as_entered_and_show_their_sync_state()
        {
            OpenAccounts(db =>
            {
                // DateEntered holds ticks, and today at 09:00 is what both rows later show as
                // Service at 09:00 AM.
                db.Execute("update Restock set DateEntered = ? where RestockId in (7001, 7002)", DateTime.Today.AddHours(9).Ticks);
                db.Execute("update Restock set HasSynced = 1 where RestockId = 7002");
                // CreateTable makes the SyncError table if the database lacks it, so the insert
                // has a table to go into.
                db.CreateTable<SyncError>();
                db.Insert(new SyncError { SyncType = nameof(SyncType.Restock), SyncId = 7001, ErrorMessage = "Invalid Sync String" });
            });
            // Both scheduled City Library machines now count as serviced, so 0/2 becomes 2/2.
            Assert.Contains(app.Screen, l => l.Contains("City Library |") && l.EndsWith("| 2/2 | 0/0 | 1 (tap)"));

            app.Do($"tap {app.Line("[Session Status]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("row: Machines serviced | 2"));
            app.Do($"tap {app.Line("City Library |") + 1}");
            // Restock 7001, which has a sync error row, shows SYNC ERRORS, and 7002, marked
            // synced, shows SYNC SUCCESS. The spacing after the check mark differs between the two
            // lines and is matched exactly as shown.
            Assert.Contains(app.Screen, l => l.Contains("[✓ [SYNC ERRORS] Lobby - Snack (A5001)  (Service at 09:00 AM)]"));
            Assert.Contains(app.Screen, l => l.Contains("[✓  [SYNC SUCCESS] Lobby - Drink (A5005)  (Service at 09:00 AM)]"));
        }
    }

    /// <summary>
    /// The rules of the route's schedule that the account list rests on, over a route database the
    /// server stand-in builds.
    /// </summary>
    public class AccountsDataTests : IDisposable
    {
        /// <summary>
        /// Runs once per test instance, so each test builds its database in a GUID-named folder of
        /// its own.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        readonly DataAccess dal;

        public AccountsDataTests()
        {
            string database = Path.Combine(folder, "Database.sqlite");
            RouteDatabaseBuilder.BuildRouteDatabase(database, BackOfficeStore.LoadSeed(), 101, new DateTime(2025, 1, 6));
            dal = new DataAccess(database, Path.Combine(folder, "photoDb.sqlite"));
        }

        public void Dispose()
        {
            dal.RefreshConnection(SqliteDbType.VendSys);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void An_unscheduled_restock_puts_its_account_on_the_schedule_a_machine_keeps_one_row_and_a_second_visit_adds_one()
        {
            // Before any change, account 1010 is off the schedule. Asked with true it lists
            // machines 5020 and 5021, asked with false it has no restock rows, and six restocks
            // are scheduled.
            Assert.DoesNotContain(dal.GetScheduledAccounts(), a => a.Id == 1010);
            Assert.Equal(new[] { 5020, 5021 }, dal.GetMachinesOnAccount(1010, true).Select(m => m.AssetId).OrderBy(id => id));
            Assert.Empty(dal.GetMachinesOnAccount(1010, false));
            Assert.Equal(6, dal.GetScheduledRestocksCount());

            // New restocks take ids counting down from -1. Asset 5001 already has a visit, so the
            // second call makes its visit 2, and the third argument sets ForceMachineCount.
            Assert.Equal(-1, dal.CreateRestock(5020, RestockType.Service));
            Assert.Equal(-2, dal.CreateRestock(5001, RestockType.Collect, true));

            Assert.Contains(dal.GetScheduledAccounts(), a => a.Id == 1010);
            // The machine list still holds 5020 once; the new restock shows only through the false
            // query, with id -1.
            Assert.Equal(new[] { 5020, 5021 }, dal.GetMachinesOnAccount(1010, true).Select(m => m.AssetId).OrderBy(id => id));
            Assert.Equal(-1, dal.GetMachinesOnAccount(1010, false).Single().RestockId);
            var visit = dal.GetRestocksByAssetIdOrRestockId(5001, null).Single(r => r.RestockId == -2);
            Assert.True(visit.VisitNumber == 2 && visit.Action == "Collect" && visit.ForceMachineCount);
            // Each of the two restocks adds one to the count, so 6 becomes 8.
            Assert.Equal(8, dal.GetScheduledRestocksCount());
            // An asset that is not on the route throws instead of getting a restock.
            Assert.Throws<InvalidOperationException>(() => dal.CreateRestock(9999, RestockType.Service));
        }

        [Fact]
        public void An_OCS_transfer_started_at_an_account_schedules_it_and_completed_OCS_schedules_are_kept()
        {
            // Starting a sales-invoice transfer at an account with no visit puts that account on
            // the schedule.
            dal.UpdateToBeScheduledAccount(1010, TransferType.SalesInvoice);
            Assert.Contains(dal.GetScheduledAccounts(), a => a.Id == 1010);

            dal.SetOCSScheduleComplete(null, 1005, ScheduledOCSType.Service);
            dal.SetOCSScheduleComplete(2, 1002, ScheduledOCSType.Delivery);
            // Completing a Service sets only the service flag; the delivery flag stays false.
            Assert.True(dal.GetAccountById(1005).CompletedScheduledOCSService);
            Assert.False(dal.GetAccountById(1005).CompletedScheduledOCSDelivery);
            Assert.True(dal.GetAccountById(1002).CompletedScheduledOCSDelivery);
        }

        [Fact]
        public void Saving_the_warehouses_again_keeps_each_warehouse_once()
        {
            var warehouses = dal.GetWarehouses().Select(w => new Warehouse(w)).ToList();

            dal.SaveWarehouses(warehouses);
            dal.SaveWarehouses(warehouses);

            // After the second save of the same list, ids 1 and 2 are each present once and not
            // added again.
            Assert.Equal(new[] { 1, 2 }, dal.GetWarehouses().Select(w => w.Id).OrderBy(id => id));
        }
    }
}
